// A plain stand-in for the Unity engine, not Unity's code: the built-in components, 2D contacts
// and the UI that src/ uses. Animator clips are one second long; the host plays the states.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; } = true;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 position
        {
            get => transform.position;
            set => transform.position = value;
        }
    }

    public class Animator : Behaviour
    {
        public float speed = 1;
        Dictionary<string, bool> bools = new();
        string state = "";
        internal float time;

        public void SetBool(string name, bool value) => bools = new(bools) { [name] = value };
        public bool GetBool(string name) => bools.GetValueOrDefault(name);

        public void Play(string stateName)
        {
            state = stateName;
            time = 0;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new(state, time);
    }

    public readonly record struct AnimatorStateInfo(string state, float normalizedTime)
    {
        public bool IsName(string name) => name == state;
    }

    // A box of the given size centred on its object.
    public class Collider2D : Behaviour
    {
        public Vector2 size = new(1, 1);
        public bool isTrigger;

        internal bool Overlaps(Collider2D other)
        {
            Vector2 a = transform.position, b = other.transform.position;
            return Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2 && Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2;
        }
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        // The nearest box that the segment enters; a box that it starts in is not hit.
        public static RaycastHit2D Linecast(Vector2 start, Vector2 end)
        {
            var hit = new RaycastHit2D();
            float nearest = 2;
            foreach (var c in Object.FindObjectsOfType<Collider2D>())
            {
                Vector2 p = c.transform.position, h = new(c.size.x / 2, c.size.y / 2);
                if (Math.Abs(start.x - p.x) < h.x && Math.Abs(start.y - p.y) < h.y) continue;
                float enter = 0, leave = 1;
                foreach (var (s, d, low, high) in new[] { (start.x, end.x - start.x, p.x - h.x, p.x + h.x), (start.y, end.y - start.y, p.y - h.y, p.y + h.y) })
                {
                    if (d == 0)
                    {
                        if (s < low || s > high) enter = 2;
                        continue;
                    }
                    float a = (low - s) / d, b = (high - s) / d;
                    enter = Math.Max(enter, Math.Min(a, b));
                    leave = Math.Min(leave, Math.Max(a, b));
                }
                if (enter <= leave && enter < nearest)
                {
                    nearest = enter;
                    hit.collider = c;
                }
            }
            return hit;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        float fill = 1;

        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0, 1);
        }
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick { get; private set; }

        public Button() => onClick = new ButtonClickedEvent { button = this };

        internal override Component Copy(GameObject g)
        {
            var b = (Button)base.Copy(g);
            b.onClick = new ButtonClickedEvent { button = b, calls = onClick.calls };
            return b;
        }
    }

    // A click does nothing while the button is not interactable.
    public class ButtonClickedEvent
    {
        internal Button button;
        internal List<Action> calls = new();

        public void AddListener(Action call) => calls.Add(call);

        public void Invoke()
        {
            if (button.interactable) calls.ForEach(c => c());
        }

        // A copied button calls the copies of the scripts that its original called.
        internal void Remap(Dictionary<Object, Object> map) =>
            calls = calls.ConvertAll(c => c.Target is Object o && map.TryGetValue(o, out var t) ? (Action)Delegate.CreateDelegate(typeof(Action), t, c.Method) : c);
    }
}

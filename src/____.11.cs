using UnityEngine;

public class 护甲特效 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Stops the effect at load so it plays only when started later.
        gameObject.GetComponent<ParticleSystem>().Stop();
    }
}

using UnityEngine;

public class 闪电 : MonoBehaviour
{
    private GameObject G;
    private Camera C;
    Animator A;
    // Start is called before the first frame update
    void Start()
    {
        A = GetComponent<Animator>();
        G = GameObject.Find("Main Camera");

    }
    /// <summary>
    /// kaishi turns the camera background black and jieshu sets it to white.
    /// </summary>
    public void kaishi()
    {
        C=G.GetComponent<Camera>();
        C.backgroundColor=Color.black;
    }
    public void jieshu()
    {
        C=G.GetComponent<Camera>();
        C.backgroundColor=Color.white;
    }
    // Update is called once per frame
    void Update()
    {
        AnimatorStateInfo info = A.GetCurrentAnimatorStateInfo(0);
        // The object removes itself once the 闪电 state has played through once.
        if(info.normalizedTime >1&&info.IsName("闪电"))
        {
            Destroy(this.gameObject);
        }
    }
}

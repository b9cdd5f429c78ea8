using UnityEngine;
using UnityEngine.UI;

public class 牌移动 : MonoBehaviour
{
    private RectTransform R1;
    float t = 1;
    private float sudu;
    private GameObject 牌面;
    // Start is called before the first frame update
    void Start()
    {
        R1 = GetComponent<RectTransform>();
        // Speed comes from the start x, e.g. a card at x 950 moves at 650 units per second.
        sudu = R1.position.x - 300;
        牌面 = GameObject.Find("牌面(Clone)");
    }
    // Update is called once per frame
    void Update()
    {
        R1.position = Vector2.MoveTowards(R1.position, 牌面.transform.position, sudu*Time.deltaTime);
        // The card is destroyed one second after this script starts, whether or not it has reached
        // 牌面.
        t -= Time.deltaTime;
        if(t<0)
        {
            Destroy(gameObject);
        }
    }
}

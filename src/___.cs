using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class 倒计时 : MonoBehaviour
{
    /// <summary>
    /// The fill reaches zero after 10 seconds of accumulated time.
    /// </summary>
    private float 倒计时间 = 10f;

    public Image 填充图;

    /// <summary>
    /// Static, so it keeps counting across scenes unless something resets it; fillAmount goes
    /// negative past 10 seconds and Unity clamps it.
    /// </summary>
    public static float i;
    // Update is called once per frame
    void Update()
    {
      i+=Time.deltaTime;
      填充图.fillAmount=1-(i/倒计时间);  
    }
}

using UnityEngine;
using UnityEngine.UI;

// 알바 씬의 능력치 바 다섯 개
public class Alba_BarCont : MonoBehaviour {

    public Image hp_bar;
    public Image mp_bar;
    public Image st_bar;
    public Image int_bar;
    public Image happy_bar;

    // 알바 버튼을 누를 때마다 바를 다시 그린다.
    public void AlbaClick()
    {
        hp_bar.fillAmount = BarCont.hp / 100f;
        mp_bar.fillAmount = BarCont.mp / 100f;
        st_bar.fillAmount = BarCont.st / 100f;
        int_bar.fillAmount = BarCont._int / 100f;
        happy_bar.fillAmount = BarCont.happy / 100f;
    }
}

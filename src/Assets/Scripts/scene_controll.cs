using UnityEngine;

// 플레이어가 가진 돈
public class scene_controll : MonoBehaviour {

    public static int money;
    public static string money_Text;
}

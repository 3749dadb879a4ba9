using UnityEngine;

// 플레이어의 능력치 바(모든 씬이 같이 쓴다)
public class BarCont : MonoBehaviour {

    public static float hp;
    public static float mp;
    public static float st;
    public static float _int;
    public static float happy;
}

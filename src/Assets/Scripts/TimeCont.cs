using UnityEngine;

// 게임 안의 시간(월)
public class TimeCont : MonoBehaviour {

    public static int OneMonth;
}

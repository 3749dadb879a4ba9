using UnityEngine;

// 알바 고르는 씬(2_4)에서 고른 알바 번호(2~11)
public class S2_4 : MonoBehaviour {

    public static int PartTime_N;
}

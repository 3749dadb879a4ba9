using UnityEngine;

// 타임 버프: Buffer_N=1 이면 알바 시간이 짧아진다
public class TimeBuff : MonoBehaviour {

    public static int Buffer_N;
    public static int Buff_weekCount;
}

// Stand-in for Unity (UnityEngine): not the engine. Behaviours are called by method name, private ones too,
// and Invoke runs on a game clock that the host moves with Time.Advance, never by real waiting.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

    public class MonoBehaviour : Component {

        // 엔진이 Start, Update를 부르듯 이름으로 부른다.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        public void Invoke(string methodName, float time)
        {
            Time.queue.Add(new Time.Call { at = Time.time + time, behaviour = this, methodName = methodName });
        }
    }

    public static class Time {

        internal class Call {
            public float at;
            public MonoBehaviour behaviour;
            public string methodName;
        }

        internal static List<Call> queue = new List<Call>();

        public static float time { get; private set; }

        // 게임 시계를 앞으로 돌리며, 때가 된 Invoke를 시간 순서대로 부른다.
        public static void Advance(float seconds)
        {
            float end = time + seconds;
            while (true)
            {
                Call next = null;
                foreach (Call call in queue)
                {
                    if (call.at <= end && (next == null || call.at < next.at))
                        next = call;
                }
                if (next == null)
                    break;
                queue.Remove(next);
                time = next.at;
                next.behaviour.SendMessage(next.methodName);
            }
            time = end;
        }
    }
}

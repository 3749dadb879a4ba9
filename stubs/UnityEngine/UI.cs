// Stand-in for Unity's UI (UnityEngine.UI) and event system: not the engine. Texts hold their string and
// Images their fill; nothing is drawn.
namespace UnityEngine.UI {

    public class Text : Component {

        public string text;
    }

    public class Image : Component {

        float fill = 1f;

        // 유니티처럼 0과 1 사이로 자른다.
        public float fillAmount
        {
            get { return fill; }
            set { fill = value < 0f ? 0f : value > 1f ? 1f : value; }
        }
    }
}

namespace UnityEngine.EventSystems {

    // s2_5.cs의 using 한 줄이 이 네임스페이스를 찾는다.
    public class EventSystem : MonoBehaviour {
    }
}

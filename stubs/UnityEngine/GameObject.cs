// Stand-in for Unity (UnityEngine): not the engine. A GameObject holds components and always its Transform;
// GetComponent<T>() finds the T on the same GameObject. No rendering.
using System.Collections.Generic;

namespace UnityEngine {

    public class GameObject {

        public string name;
        public Transform transform;
        bool active = true;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                    return found;
            }
            return default(T);
        }

        // 프리팹의 복사본: 이름 뒤에 "(Clone)"이 붙는다.
        public static GameObject Instantiate(GameObject original)
        {
            // In Unity, Instantiate copies the original's components and children. This stub makes
            // a new GameObject with only a fresh Transform and keeps just the name, with "(Clone)"
            // added.
            return new GameObject(original.name + "(Clone)");
        }
    }

    public class Component {

        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component {

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        Transform parentTransform;
        List<Transform> children = new List<Transform>();

        // 부모를 바꾸면 부모의 자식 목록도 바뀐다.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }
    }

    public struct Vector3 {

        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}

namespace UnityEngine.SceneManagement { }

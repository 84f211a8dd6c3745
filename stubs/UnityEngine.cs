// Stand-in for the Unity engine (UnityEngine and UnityEngine.SceneManagement), which is not rebuilt
// here: only the members that the scripts in src/ use, and PlayerLoop, through which a host runs
// the frames. Where the scripts rest on the engine's behaviour (coroutines, Destroy at the end of
// the frame, tags, PlayerPrefs, WWW) it behaves as Unity does. The renderer is not here, so a
// capture of the screen is blank.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// The engine's frame loop, which the host runs one frame at a time: coroutines resume, then
    /// those waiting for the end of the frame, then the objects given to Destroy leave the scene.
    /// </summary>
    public static class PlayerLoop
    {
        public const double deltaTime = 0.02;
        public static double time;
        internal static List<GameObject> scene = new List<GameObject>();
        internal static List<Object> toDestroy = new List<Object>();
        static List<Wait> waits = new List<Wait>();
        static List<Wait> endOfFrame = new List<Wait>();

        class Wait
        {
            public IEnumerator routine;
            public double until;
        }

        /// <summary>True while a coroutine waits to be resumed.</summary>
        public static bool waiting { get { return waits.Count + endOfFrame.Count > 0; } }

        /// <summary>Empties the scene and its coroutines, as loading another scene does.</summary>
        public static void NewScene()
        {
            scene.Clear();
            toDestroy.Clear();
            waits.Clear();
            endOfFrame.Clear();
            time = 0;
        }

        public static void RunFrame()
        {
            time += deltaTime;
            foreach (Wait wait in waits.ToArray())
            {
                WWW www = wait.routine.Current as WWW;
                if (time >= wait.until && (www == null || www.isDone))
                {
                    waits.Remove(wait);
                    Resume(wait.routine);
                }
            }
            foreach (Wait wait in endOfFrame.ToArray())
            {
                endOfFrame.Remove(wait);
                Resume(wait.routine);
            }
            foreach (Object obj in toDestroy)
            {
                obj.destroyed = true;
                GameObject gameObject = obj as GameObject;
                if (gameObject != null)
                {
                    scene.Remove(gameObject);
                    gameObject.transform.parent = null;
                }
            }
            toDestroy.Clear();
        }

        /// <summary>Runs a coroutine up to its next yield and files it under what it waits for.</summary>
        internal static void Resume(IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext())
                {
                    return;
                }
            }
            catch (Exception e)
            {
                // As in Unity, an exception ends the coroutine and is logged.
                Debug.Log(e);
                return;
            }
            Wait wait = new Wait { routine = routine };
            WaitForSeconds seconds = routine.Current as WaitForSeconds;
            if (seconds != null)
            {
                wait.until = time + seconds.seconds;
            }
            (routine.Current is WaitForEndOfFrame ? endOfFrame : waits).Add(wait);
        }
    }

    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>A copy of a GameObject under parent; position is taken as world space.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = ((GameObject)(Object)original).tag;
            copy.transform.parent = parent;
            copy.transform.position = position;
            return (T)(Object)copy;
        }

        /// <summary>The object leaves the scene at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null && !obj.destroyed)
            {
                PlayerLoop.toDestroy.Add(obj);
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Resume(routine);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        public bool activeSelf { get; private set; }

        /// <summary>A new GameObject joins the scene.</summary>
        public GameObject(string name) : this(name, true)
        {
        }

        GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform(this);
            activeSelf = true;
            if (inScene)
            {
                PlayerLoop.scene.Add(this);
            }
        }

        /// <summary>A prefab asset, which the host loads in place of the missing art: not part of the scene.</summary>
        public static GameObject CreatePrefab(string name)
        {
            return new GameObject(name, false);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return PlayerLoop.scene.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
        }
    }

    public class Transform
    {
        public readonly GameObject gameObject;
        public Vector3 localPosition;
        Transform parentTransform;
        List<Transform> children = new List<Transform>();

        internal Transform(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public int childCount { get { return children.Count; } }

        /// <summary>World position: the parent's plus the local one (rotation and scale are not modelled).</summary>
        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    /// <summary>Rotation is not modelled: the scripts only pass the identity along.</summary>
    public struct Quaternion
    {
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion(); }
    }

    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        byte[] data;

        /// <summary>RGBA pixels, blank.</summary>
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            data = new byte[width * height * 4];
        }

        /// <summary>There is no graphics card to upload the pixels to.</summary>
        public void Apply()
        {
        }

        public byte[] GetRawTextureData()
        {
            return data;
        }
    }

    /// <summary>A phone's screen, upright.</summary>
    public static class Screen
    {
        public static int width { get { return 720; } }
        public static int height { get { return 1280; } }
    }

    public static class ScreenCapture
    {
        /// <summary>The renderer is not here: the capture has the screen's size times superSize, and blank pixels.</summary>
        public static Texture2D CaptureScreenshotAsTexture(int superSize)
        {
            return new Texture2D(Screen.width * superSize, Screen.height * superSize);
        }
    }

    /// <summary>Kept in a file, as on a phone, so a later start sees what an earlier one set.</summary>
    public static class PlayerPrefs
    {
        public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "PlayerPrefs.txt");

        public static int GetInt(string key)
        {
            int value;
            return Read().TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
        }

        static Dictionary<string, int> Read()
        {
            Dictionary<string, int> prefs = new Dictionary<string, int>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int equals = line.LastIndexOf('=');
                    prefs[line.Substring(0, equals)] = int.Parse(line.Substring(equals + 1));
                }
            }
            return prefs;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }

    /// <summary>A real HTTP GET (HttpClient honours http_proxy); a failure is kept in error, never thrown.</summary>
    public class WWW : IDisposable
    {
        readonly Task request;
        public string text { get; private set; }
        public string error { get; private set; }

        public WWW(string url)
        {
            request = Get(url);
        }

        public bool isDone { get { return request.IsCompleted; } }

        /// <summary>The connection is closed when the GET ends, so nothing is left to release.</summary>
        public void Dispose()
        {
        }

        async Task Get(string url)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    text = await client.GetStringAsync(url);
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
            }
        }
    }

    public static class Application
    {
        /// <summary>Prints the URL that the phone would open.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>generar.cs names this namespace; nothing in it is called.</summary>
    public static class SceneManager
    {
    }
}

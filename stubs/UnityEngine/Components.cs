// Stand-in for the game engine: sprites, texts, camera, sound, animation and 2D physics. Nothing is
// drawn or heard; each keeps the state that the scripts read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Font : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public Vector2 size = new Vector2(1, 1);

        public Bounds bounds
        {
            get { return new Bounds(transform.position, new Vector3(size.x * transform.localScale.x, size.y * transform.localScale.y)); }
        }
    }

    public class TextMesh : Component
    {
        public string text;
    }

    /// <summary>Orthographic, portrait: 10 world units high, as wide as the screen's ratio.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>The active camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>())
                    if (c.CompareTag("MainCamera"))
                        return c;
                return null;
            }
        }

        float height
        {
            get { return orthographicSize * 2; }
        }

        float width
        {
            get { return height * Screen.width / Screen.height; }
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 p = transform.position;
            return new Vector3(p.x + (v.x - 0.5f) * width, p.y + (v.y - 0.5f) * height, p.z + v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            return ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));
        }

        /// <summary>
        /// Only the camera's position and orthographicSize are used here; rotation is ignored,
        /// unlike Unity, which projects through the camera's full transform.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 p = transform.position;
            return new Vector3(((w.x - p.x) / width + 0.5f) * Screen.width, ((w.y - p.y) / height + 0.5f) * Screen.height, w.z - p.z);
        }
    }

    /// <summary>Keeps its clip and settings and plays nothing: there is no sound device.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop, mute;
        public float volume = 1f;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // Here isPlaying stays true until Stop, while in Unity it turns false once a
            // non-looping clip ends.
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        /// <summary>
        /// This stub plays nothing, whereas Unity plays the given clip once on this source.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
        }
    }

    public sealed class AnimationEvent
    {
        public float time;
        public string functionName;
    }

    public class AnimationClip : Object
    {
        /// <summary>
        /// length is a writable field fixed at 1 in this stub; in Unity it is read-only and
        /// computed from the clip's curves.
        /// </summary>
        public float length = 1f;
        internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

        public void AddEvent(AnimationEvent e)
        {
            events.Add(e);
        }
    }

    public class AnimationState
    {
        public float speed = 1f;
    }

    /// <summary>
    /// Plays its clip looping at the clip's AnimationState speed; an event of the clip is sent to
    /// the object's components when the playing clip passes its time.
    /// </summary>
    public class Animation : Behaviour
    {
        public AnimationClip clip;
        public bool playAutomatically = true;
        List<AnimationClip> clips = new List<AnimationClip>();
        [System.NonSerialized] Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        [System.NonSerialized] AnimationClip playing;
        [System.NonSerialized] float time;

        public void AddClip(AnimationClip clip, string newName)
        {
            clip.name = newName;
            clips.Add(clip);
        }

        public AnimationClip GetClip(string name)
        {
            return clips.Find(c => c.name == name);
        }

        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState state))
                    states[name] = state = new AnimationState();
                return state;
            }
        }

        public bool isPlaying
        {
            get { return playing != null; }
        }

        /// <summary>Playing the clip that already plays does not rewind it.</summary>
        public void Play()
        {
            if (clip == null || playing == clip)
                return;
            playing = clip;
            time = 0;
        }

        public void Stop()
        {
            playing = null;
        }

        void OnEnable()
        {
            if (playAutomatically)
                Play();
        }

        void OnDisable()
        {
            Stop();
        }

        internal void Step(float dt)
        {
            if (playing == null)
                return;
            AnimationClip current = playing;
            float from = time;
            time += dt * this[current.name].speed;
            foreach (AnimationEvent e in current.events.ToArray())
            {
                for (float at = e.time; at < time; at += current.length)
                {
                    if (at >= from && playing == current)
                    {
                        foreach (Component c in gameObject.components.ToArray())
                            Engine.Send(c, e.functionName);
                    }
                }
            }
            if (playing == current && current.length > 0)
                time %= current.length;
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);

        public Bounds bounds
        {
            get { return new Bounds(transform.position, size); }
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        internal static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>With a zero direction: the first active collider, in the order they were made, whose bounds hold the point.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            return new RaycastHit2D { collider = System.Array.Find(Object.FindObjectsOfType<Collider2D>(), c => c.enabledState && c.bounds.Contains(origin)) };
        }

        /// <summary>OnTriggerEnter2D goes to both objects when two active colliders start to overlap.</summary>
        internal static void Step()
        {
            var colliders = new List<Collider2D>();
            foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>())
                if (c.enabledState)
                    colliders.Add(c);
            var entered = new List<(Collider2D, Collider2D)>();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var pair = (colliders[i], colliders[j]);
                    if (!colliders[i].bounds.Intersects(colliders[j].bounds))
                        continue;
                    now.Add(pair);
                    if (!touching.Contains(pair))
                        entered.Add(pair);
                }
            }
            touching.Clear();
            touching.UnionWith(now);
            // Here any two overlapping active colliders trigger each other, whereas Unity sends
            // OnTriggerEnter2D only when one collider is a trigger and a Rigidbody2D is involved.
            foreach ((Collider2D a, Collider2D b) in entered)
            {
                Trigger(a, b);
                Trigger(b, a);
            }
        }

        static void Trigger(Collider2D self, Collider2D other)
        {
            if (!self.enabledState || !other.enabledState)
                return;
            foreach (Component c in self.gameObject.components.ToArray())
                Engine.Send(c, "OnTriggerEnter2D", other);
        }
    }
}

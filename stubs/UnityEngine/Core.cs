// Stand-in for the Unity engine's value types and services (namespace UnityEngine) that the scripts
// use. Social stands in for the Play Games leaderboard service: it keeps each board's best score.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
        public static Vector3 right => new Vector3(1, 0, 0);

        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator *(float d, Vector3 v) => v * d;
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    /// <summary>No rotation is kept: nothing is drawn.</summary>
    public struct Quaternion
    {
        public static Quaternion Euler(float x, float y, float z) => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The int form leaves max out; min comes back when max is not above it.</summary>
        public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Time
    {
        /// <summary>Frames run at 60 a second.</summary>
        public static float deltaTime => 1f / 60f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    /// <summary>Kept in memory for the run of the program.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out int value) ? value : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteKey(string key) => values.Remove(key);
        public static void DeleteAll() => values.Clear();
    }

    public static class Input
    {
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.tapping;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Rigidbody2D : Component
    {
        public bool simulated;
    }

    /// <summary>Makes no sound.</summary>
    public class AudioSource : Behaviour
    {
        public void Play()
        {
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    /// <summary>A blank picture, told apart from others only by reference.</summary>
    public class Sprite : Object
    {
    }

    public class LocalUser
    {
        public bool authenticated;

        /// <summary>Signs in at once and says so.</summary>
        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }
    }

    public static class Social
    {
        static readonly Dictionary<string, long> boards = new Dictionary<string, long>();
        public static LocalUser localUser { get; private set; } = new LocalUser();

        /// <summary>Keeps the score when it beats the board's best; refused before sign-in.</summary>
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (localUser.authenticated && (!boards.TryGetValue(board, out long best) || score > best))
                boards[board] = score;
            callback(localUser.authenticated);
        }

        public static void ShowLeaderboardUI()
        {
            Console.WriteLine(boards.Count == 0 ? "leaderboard: no scores" : "leaderboard:");
            foreach (KeyValuePair<string, long> board in boards)
                Console.WriteLine("  " + board.Key + " " + board.Value);
        }

        internal static void Reset()
        {
            boards.Clear();
            localUser = new LocalUser();
        }
    }
}

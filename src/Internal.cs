/*
 * Holds process-wide static settings, a transaction-id helper, an error logger and a small
 * coroutine scheduler. Coroutines are plain IEnumerators that Update advances by one step per
 * call; the caller must keep calling Update until it returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CaldaNix.Internal
{
    internal static class OrangeGameInfo
    {
        /// <summary>
        /// Only SDKVersion gets "1.0"; in a multi-variable declaration the initializer binds to the
        /// last name, so ServerUrl, OSType and GameVersion start as null.
        /// </summary>
        public static string ServerUrl, OSType, GameVersion, SDKVersion = "1.0";
        public static int GameNo;
        public static float HeartbeatInterval = 10f, RequestTimeout = 5f;
    }

    internal static class PlayerInfo
    {
        public static long MemberNo;
    }

    internal static class TalvovikUtil
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens.
        /// </summary>
        public static string CreateTransactionId() => Guid.NewGuid().ToString("N");
    }

    internal static class OrangeLog
    {
        public static void Error(string message, Exception exception, object context) => Console.Error.WriteLine($"{message} {exception}");
    }

    internal static class OrangeCoroutine
    {
        private static readonly List<IEnumerator> Running = new();

        public static void AddCoroutine(IEnumerator routine) => Running.Add(routine);

        // A coroutine is known by the method that made it.
        public static void RemoveCoroutine(IEnumerator routine) => Running.RemoveAll(r => r.GetType() == routine.GetType());

        public static bool Update()
        {
            // Each coroutine advances one step here, and any whose MoveNext returns false is
            // dropped in the same pass.
            Running.RemoveAll(r => !r.MoveNext());
            return Running.Count > 0;
        }
    }
}

/*
 * Runs an endless coroutine that, after each heartbeat interval of accumulated frame time, builds
 * a heartbeat request from game, player and version info, sends it through OrangeLink and waits up
 * to the request timeout. A request still unfinished then is logged as an error and the loop
 * continues.
 */
using System.Collections;
using CaldaNix.Internal.Network;
using CaldaNix.Internal.Protocol;
using UnityEngine;

namespace CaldaNix.Internal
{
    internal class Heartbeat
    {
        public static IEnumerator SendHeartbeat()
        {
            while (true)
            {
                float time = 0f;
                // Summing Time.deltaTime means the wait follows scaled game time, so it stalls
                // while Time.timeScale is zero.
                while (time < OrangeGameInfo.HeartbeatInterval)
                {
                    time += Time.deltaTime;
                    yield return null;
                }

                HeartbeatMessage msg = new HeartbeatMessage(TalvovikUtil.CreateTransactionId(), OrangeGameInfo.GameNo, PlayerInfo.MemberNo);
                byte[] reqBytes = msg.MakeReqHeartbeat(OrangeGameInfo.OSType, OrangeGameInfo.GameVersion, OrangeGameInfo.SDKVersion);
                OrangeLink www = new OrangeLink(reqBytes, true);
                float waitTime = 0f;
                while (!www.IsDone && waitTime < OrangeGameInfo.RequestTimeout)
                {
                    waitTime += Time.deltaTime;
                    yield return null;
                }

                if (!www.IsDone)
                {
                    OrangeLog.Error("Failed to send heartbeat.", null, null);
                }
            }
        }

        public static void StopHeartbeat()
        {
            OrangeCoroutine.RemoveCoroutine(SendHeartbeat());
        }
    }
}

// Does the engine's and the game's part.
using System;
using System.Threading;
using System.Threading.Tasks;
using CaldaNix.Internal;

// Loads the server URL, game number and member number from the first three arguments, starts the
// heartbeat coroutine, then steps all coroutines every 100 ms until none remain.
OrangeGameInfo.ServerUrl = args[0];
OrangeGameInfo.GameNo = int.Parse(args[1]);
PlayerInfo.MemberNo = long.Parse(args[2]);
OrangeCoroutine.AddCoroutine(Heartbeat.SendHeartbeat());
// ReadLine runs on a pool thread so the loop keeps pumping; once any input line arrives, the
// heartbeat is asked to stop on each following pass.
Task<string> line = Task.Run(Console.ReadLine);
while (OrangeCoroutine.Update())
{
    Thread.Sleep(100);
    if (line.IsCompleted)
    {
        Heartbeat.StopHeartbeat();
    }
}

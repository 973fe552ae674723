// Stand-in for the Play Games sign-in service (GooglePlayGames, GooglePlayGames.BasicApi). There is no
// account here, so every sign-in answers "not signed in".
using System;
using GooglePlayGames.BasicApi;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public readonly PlayGamesLocalUser localUser = new PlayGamesLocalUser();
        public static PlayGamesPlatform Activate() => Instance;
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesLocalUser
    {
        public void Authenticate(Action<bool> callback)
        {
            Engine.Print("play games: sign-in tried: not signed in");
            callback(false);
        }
    }
}

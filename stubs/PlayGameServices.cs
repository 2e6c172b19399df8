// Stand-in for the Play Games services plug-in, with no network. appId and unlockedAchievements
// keep what the game asked for; GPGManager.signIn raises the sign-in event, as the device does.
using System;
using System.Collections.Generic;

public static class PlayGameServices
{
   public static string appId;
   public static List<string> unlockedAchievements = new List<string>();

   public static void init(string a_AppId, bool a_Option1, bool a_Option2, bool a_Option3)
   {
      appId = a_AppId;
   }

   public static void unlockAchievement(string a_AchievementId, bool a_Option)
   {
      unlockedAchievements.Add(a_AchievementId);
   }
}

public static class GPGManager
{
   public static event Action<string> authenticationSucceededEvent;

   public static void signIn(string a_PlayerId)
   {
      if (authenticationSucceededEvent != null)
      {
         authenticationSucceededEvent(a_PlayerId);
      }
   }
}

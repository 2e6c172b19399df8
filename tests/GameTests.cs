/*
 * Checks GSConfig and the decal components against the stubs. The tests drive GSConfig the way the
 * engine would, by calling its methods through SendMessage and by raising sign-in through
 * GPGManager. Its results are then read back from static fields. All of that state outlives each
 * test, so the helpers reset it before acting.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
   /// <summary>
   /// The flag, the sign-in result and the app id are static and keep values from earlier tests, so
   /// all three are reset before Start runs.
   /// </summary>
   private static GameObject StartGSConfig(bool a_ForMobile)
   {
      gameConfigs.ForMobile = a_ForMobile;
      GSConfig.isSignG = false;
      PlayGameServices.appId = null;
      GameObject l_GameObject = new GameObject();
      l_GameObject.AddComponent<GSConfig>();
      l_GameObject.SendMessage("Start");
      return l_GameObject;
   }

   /// <summary>
   /// All four keys are set on every call because PlayerPrefs keeps the previous call's values. The
   /// list is cleared because unlockAchievement only appends.
   /// </summary>
   private static string Unlocked(int a_Career, int a_Time, int a_Knockout, int a_Score)
   {
      PlayerPrefs.SetInt(GameEnums.careerModeUnlockedLevs, a_Career);
      PlayerPrefs.SetInt(GameEnums.TimeModeUnlockedLevs, a_Time);
      PlayerPrefs.SetInt(GameEnums.knockoutModeUnlockedLevs, a_Knockout);
      PlayerPrefs.SetInt(GameEnums.TotalScoreNsr, a_Score);
      PlayGameServices.unlockedAchievements.Clear();
      GSConfig.checkAchievments();
      return string.Join(" ", PlayGameServices.unlockedAchievements);
   }

   [Fact]
   public void MobileBuildInitsAndFollowsSignInUntilDisabled()
   {
      GameObject l_GameObject = StartGSConfig(true);
      Assert.Equal("YOUR_GOOGLE_APP_ID", PlayGameServices.appId);
      GPGManager.signIn("player");
      Assert.True(GSConfig.isSignG);
      // The flag is cleared so that the second signIn shows whether the handler still runs after
      // OnDisable.
      GSConfig.isSignG = false;
      l_GameObject.SendMessage("OnDisable");
      GPGManager.signIn("player");
      Assert.False(GSConfig.isSignG);
   }

   [Fact]
   public void OtherBuildsLeaveThePlugInAlone()
   {
      StartGSConfig(false);
      GPGManager.signIn("player");
      Assert.Null(PlayGameServices.appId);
      Assert.False(GSConfig.isSignG);
      // With ForMobile false, even full progress (level 5 in each mode, score 50000) unlocks
      // nothing.
      Assert.Equal("", Unlocked(5, 5, 5, 50000));
   }

   [Fact]
   public void AchievementsFollowSavedProgress()
   {
      // Set explicitly because another test may have left it false.
      gameConfigs.ForMobile = true;
      Assert.Equal("", Unlocked(0, 0, 0, 0));
      Assert.Equal("ACHIEVEMENT_ID_1 ACHIEVEMENT_ID_2 ACHIEVEMENT_ID_4", Unlocked(1, 1, 1, 0));
      // A score of 9999 unlocks nothing while 10000 below does, and levels at 2 unlock nothing
      // while 1 and 5 do.
      Assert.Equal("", Unlocked(2, 2, 2, 9999));
      Assert.Equal("ACHIEVEMENT_ID_3 ACHIEVEMENT_ID_5 ACHIEVEMENT_ID_9", Unlocked(5, 5, 0, 10000));
      Assert.Equal("ACHIEVEMENT_ID_5 ACHIEVEMENT_ID_6", Unlocked(0, 0, 0, 25000));
      Assert.Equal("ACHIEVEMENT_ID_3 ACHIEVEMENT_ID_5 ACHIEVEMENT_ID_6 ACHIEVEMENT_ID_7 ACHIEVEMENT_ID_8 ACHIEVEMENT_ID_9 ACHIEVEMENT_ID_10", Unlocked(5, 5, 5, 50000));
   }

   [Fact]
   public void DecalsCreateTheConcreteRenderers()
   {
      GameObject l_GameObject = new GameObject();
      Assert.IsType<DS_DecalsMeshRenderer>(l_GameObject.AddComponent<DS_Decals>().CreateDecalsMeshRenderer());
      Assert.IsType<DS_SkinnedDecalsMeshRenderer>(l_GameObject.AddComponent<DS_SkinnedDecals>().CreateSkinnedDecalsMeshRenderer());
   }
}

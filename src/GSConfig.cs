/*
 * Sets up Google Play Game Services on mobile builds, records a successful sign-in, and unlocks
 * achievements from saved progress. Start initialises the service and subscribes to the
 * authentication event, and OnDisable unsubscribes the same handler. The static isSignG flag and
 * the achievement and leaderboard ID strings are shared with other code, and checkAchievments can
 * be called from anywhere.
 */
using UnityEngine;

public class GSConfig : MonoBehaviour {

	/// <summary>
	/// Set to true by the authentication handler and never set back to false in this class.
	/// </summary>
	public static bool isSignG=false;
	
	public static string LB_1 = "LEADERBOARD_ID_1";
	public static string ACH_1 = "ACHIEVEMENT_ID_1";
	public static string ACH_2 = "ACHIEVEMENT_ID_2";
	public static string ACH_3 = "ACHIEVEMENT_ID_3";
	public static string ACH_4 = "ACHIEVEMENT_ID_4";
	public static string ACH_5 = "ACHIEVEMENT_ID_5";//low
	public static string ACH_6 = "ACHIEVEMENT_ID_6";//medium
	public static string ACH_7 = "ACHIEVEMENT_ID_7";//high
	public static string ACH_8 = "ACHIEVEMENT_ID_8";
	public static string ACH_9= "ACHIEVEMENT_ID_9";
	public static string ACH_10 = "ACHIEVEMENT_ID_10";
	
	/// <summary>
	/// Initialisation and the event subscription happen only when gameConfigs.ForMobile is true, so
	/// desktop builds never touch the service.
	/// </summary>
	void Start () {
		if(gameConfigs.ForMobile){
			PlayGameServices.init("YOUR_GOOGLE_APP_ID" ,true,true,true);
			GPGManager.authenticationSucceededEvent 			+= authenticationSucceededEvent;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Removes the handler that Start added, under the same ForMobile condition, so the pairing
	/// stays balanced.
	/// </summary>
	void OnDisable(){
		if(gameConfigs.ForMobile){
			GPGManager.authenticationSucceededEvent 			-= authenticationSucceededEvent;
		}
	}
  void authenticationSucceededEvent(string param)
    {
        isSignG = true;

    }
    /// <summary>
    /// Reads saved progress from PlayerPrefs and unlocks each achievement whose condition holds,
    /// even if it was unlocked before. Level checks use exact equality, so a stored count of 3
    /// unlocks none of them. The score tiers are cumulative: a total of 30000 unlocks ACH_5 and
    /// ACH_6 but not ACH_7.
    /// </summary>
    public static void checkAchievments()
    {
		if(gameConfigs.ForMobile){
			
			if( PlayerPrefs.GetInt(GameEnums.careerModeUnlockedLevs)==1)
				PlayGameServices.unlockAchievement(ACH_1, true);
			
			if(PlayerPrefs.GetInt(GameEnums.TimeModeUnlockedLevs)==1)
				PlayGameServices.unlockAchievement(ACH_2, true);
			
			if(PlayerPrefs.GetInt(GameEnums.careerModeUnlockedLevs)==5)
				PlayGameServices.unlockAchievement(ACH_3, true);
			
			if(PlayerPrefs.GetInt(GameEnums.knockoutModeUnlockedLevs)==1)
				PlayGameServices.unlockAchievement(ACH_4, true);
			
			if(PlayerPrefs.GetInt(GameEnums.TotalScoreNsr)>=10000)
				PlayGameServices.unlockAchievement(ACH_5, true);
			
			if(PlayerPrefs.GetInt(GameEnums.TotalScoreNsr)>=25000)
				PlayGameServices.unlockAchievement(ACH_6, true);
			
			if(PlayerPrefs.GetInt(GameEnums.TotalScoreNsr)>=50000)
				PlayGameServices.unlockAchievement(ACH_7, true);
			
			if(PlayerPrefs.GetInt(GameEnums.knockoutModeUnlockedLevs)==5)
				PlayGameServices.unlockAchievement(ACH_8, true);
			
			if(PlayerPrefs.GetInt(GameEnums.TimeModeUnlockedLevs)==5)
				PlayGameServices.unlockAchievement(ACH_9, true);
			
			// ACH_10 needs all three modes at exactly 5 at the same time.
			if(PlayerPrefs.GetInt(GameEnums.TimeModeUnlockedLevs)==5&& PlayerPrefs.GetInt(GameEnums.knockoutModeUnlockedLevs)==5&&PlayerPrefs.GetInt(GameEnums.careerModeUnlockedLevs)==5)
				PlayGameServices.unlockAchievement(ACH_10, true);
		}
    }

}

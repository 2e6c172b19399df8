/// <summary>
/// Key names, each the same as its field name, under which PlayerPrefs holds unlocked levels per
/// mode and score.
/// </summary>
public class GameEnums {
	public static string careerModeUnlockedLevs = "careerModeUnlockedLevs";
	public static string TimeModeUnlockedLevs = "TimeModeUnlockedLevs";
	public static string knockoutModeUnlockedLevs = "knockoutModeUnlockedLevs";
	public static string TotalScoreNsr = "TotalScoreNsr";
}

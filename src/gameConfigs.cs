/// <summary>
/// A single static switch: the tests show that false keeps Play Games setup and achievements off.
/// </summary>
public class gameConfigs {
	public static bool ForMobile=true;
}

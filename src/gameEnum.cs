/// <summary>
/// Names the PlayerPrefs key under which the unlocked level count is stored.
/// </summary>
public class gameEnum {
public static string LevelsUnlocked = "LevelsUnlocked";
}

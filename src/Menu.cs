/*
 * Holds one static flag, inlevel, which Levelsup sets and Levelsdown clears.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
public static bool inlevel;
}

/*
 * Integer codes for each screen; main.scene_mode holds one and main.Update dispatches on it.
 */
using UnityEngine;

public class Consts
{
	public const int SCENEMODE_TITLE = 1;
	public const int SCENEMODE_GAME = 2;
	public const int SCENEMODE_RESULT = 3;
	public const int SCENEMODE_GALLERY = 4;
	public const int SCENEMODE_RANKING = 5;
	public const int SCENEMODE_HYOUKA = 6;
}

/*
 * init stores the given level and texture in public fields that other code reads.
 */
using UnityEngine;

public class PreviewPanel : MonoBehaviour
{
	public int levelToPost;
	public Texture2D tex;

	public void init(int level, Texture2D texture)
	{
		levelToPost = level;
		tex = texture;
	}
}

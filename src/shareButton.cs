/*
 * Opens the share preview for a level. The level number is read from the button's sprite name, so
 * "level_3" gives level 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class shareButton : MonoBehaviour 
{
	public Texture2D tex;
	public DataManager data;
	public GameObject previewpanel;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void shareclick()
	{	
		string spritename = GetComponent<Image>().sprite.name;
		string[] nameParts = spritename.Split('_');
		// int.Parse throws if the name has no underscore or its second part is not numeric.
		int levelToPost = int.Parse(nameParts[1]);
		previewpanel.SetActive(true);
		previewpanel.GetComponent<PreviewPanel>().init(levelToPost, tex);	
	}
}

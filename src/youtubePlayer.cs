using UnityEngine;

public class youtubePlayer : MonoBehaviour {

public IYoutubeDelegate m_youtubeDel;


	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
	}

    /// <summary>
    /// Paired with OnDisable so only one subscription exists while enabled; m_youtubeDel must be
    /// assigned beforehand or this throws.
    /// </summary>
    void OnEnable() 
	{
		//Subscribe to the MPMoviePlaybackState
        m_youtubeDel.MPMoviePlaybackStateCallback += YoutubeCallback;
    }

    void OnDisable()
     {
		//Unsubscribe to the MPMoviePlaybackState
        m_youtubeDel.MPMoviePlaybackStateCallback -= YoutubeCallback;
    }

    void YoutubeCallback( IYoutubeDelegate.MPMoviePlaybackState state ) {
        switch (state) 
		{
			case IYoutubeDelegate.MPMoviePlaybackState.MPMoviePlaybackStatePlaying:
				Debug.Log("Playing youtube");
			 break;

			case IYoutubeDelegate.MPMoviePlaybackState.MPMoviePlaybackStateFinish:
				Debug.Log("Finish youtube");
			break;
		}
    }

    //Play a video
    public void playbutton(string youtubeURL){
        // Closes the player by itself once the video finishes.
        IYoutubeBinding.SetAutoCloseOnComplete( true );

        IYoutubeBinding.PlayVideo( youtubeURL, "medium");
    }
}

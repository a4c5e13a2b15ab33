/*
 * Sends blocking HTTP GET and form-encoded POST requests to one fixed service, puts API_URL in
 * front of each endpoint path, and returns the response body as a string. Failures are caught and
 * returned as text beginning with "Error:" instead of being thrown. A GET can instead be handed to
 * EventManager, in which case nothing comes back here.
 */
using UnityEngine;
using System.Net;
using System.IO;
using System.Text;
using MiniJSON;

public static class WebAPI
{
    public static string API_URL		= "https://www.adwatch-service.example/Content/adWatcher/values/";
    /// <summary>
    /// Most endpoint paths end in '?' so callers can append a query string directly; GET_ACH has no
    /// '?'.
    /// </summary>
    public static string FB_LOGIN       = "AdWatchLogin?";
    public static string WATCH_AD       = "WatchedAd?";
	public static string WATCH_AD_DOUBLE = "WatchedAdDouble?";
    public static string GET_LEADERS    = "ReturnLeaders?";
    public static string LOGOUT         = "Logout?";
	public static string SYNC_DATA		= "ReturnSyncedData?";
	public static string GET_ACH		= "ReturnAllAwards";
    
    //////////////////////////////////////////////////////
    /////////////////// REQUEST CALLS ////////////////////
    //////////////////////////////////////////////////////

    public static string GetRequest(string geturl, bool useThread=false)
    {
        // The request runs here only when useThread is false; otherwise the path goes to
        // EventManager.CallWebAPI and an empty string is returned.
        if(useThread==false)
        {

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WebAPI.API_URL + geturl);
        
            req.Method="GET";

            try
            {
                using ( WebResponse response = req.GetResponse() )
                {
                    using ( StreamReader sr = new StreamReader(response.GetResponseStream()) )
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.Log("Error: GET Request >>>>"+e.Message);
                // The error text comes back as the result, so callers can tell a failure only by
                // its prefix.
                return "Error: GET Request >>>>"+e.Message;
            }
        }

        EventManager.CallWebAPI(geturl);
        return string.Empty;
    }

    public static string PostRequest( string url, string postData )
    {

        HttpWebRequest req = (HttpWebRequest)WebRequest.Create( WebAPI.API_URL + url );

        req.Method = "POST";
        Debug.Log( "POSTDATA = " + postData );
        try
        {
            byte[] bytes                = System.Text.Encoding.ASCII.GetBytes(postData);
            req.ContentType             = "application/x-www-form-urlencoded";
            // ContentLength must be set before GetRequestStream is called, and it has to match the
            // number of bytes written.
            req.ContentLength           = bytes.Length;
            using System.IO.Stream os   = req.GetRequestStream();
            os.Write(bytes, 0, bytes.Length);
            os.Close();
            
            using ( WebResponse response = req.GetResponse() )
            {
                using ( StreamReader sr = new StreamReader(response.GetResponseStream()) )
                {
                    return sr.ReadToEnd();
                }
            }
        }
        catch (System.Exception ex) {
            return "Error: POST Request >>>>"+ex.Message;
        }
    }

    public static string GetFBPictureURL(string facebookID, 
                                        int? width = null,
                                        int? height = null,
                                        string type=null) {
        string url = "https://graph.facebook.com/"+facebookID+"/picture";
        Debug.Log("PICTURE URL? "+url);

        return url;
    }
}

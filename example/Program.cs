// Does the engine's part: makes the objects, wires them as a scene would, sends Start, Update
// and OnEnable, clicks, and logs what comes back.
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

WebAPI.API_URL = new WebServiceStandIn().Url;
Debug.Log(WebAPI.GetRequest(WebAPI.GET_LEADERS + "id=7"));
Debug.Log(WebAPI.PostRequest(WebAPI.SYNC_DATA, "id=7&coins=30"));
// The threaded GET below returns at once, and its answer arrives later on a worker thread through
// OnWebAPIResult. Wait holds the program until the handler has logged that answer.
ManualResetEventSlim answered = new ManualResetEventSlim();
EventManager.OnWebAPIResult += result => { Debug.Log("Threaded: " + result); answered.Set(); };
WebAPI.GetRequest(WebAPI.GET_ACH, true);
answered.Wait();
Debug.Log(WebAPI.GetFBPictureURL("1234"));

GameObject sun = new GameObject();
sun.AddComponent<sunbursteffects>().speed = 45;
// Start is sent before any Update, as the engine would do. The tests expect each Update to turn
// the transform by speed × deltaTime, so 45 × 0.5 over four frames gives z = 90.
sun.SendMessage("Start");
Time.deltaTime = 0.5f;
for (int frame = 0; frame < 4; frame++) sun.SendMessage("Update");
Debug.Log("Sunburst angle about z: " + sun.GetComponent<Transform>().eulerAngles.z);

GameObject panel = new GameObject();
panel.SetActive(false);
PreviewPanel preview = panel.AddComponent<PreviewPanel>();
GameObject button = new GameObject();
button.AddComponent<Image>().sprite = new Sprite { name = "level_3" };
shareButton share = button.AddComponent<shareButton>();
share.previewpanel = panel;
share.tex = new Texture2D { name = "level_3_screenshot" };
share.shareclick();
Debug.Log("Preview panel active: " + panel.activeSelf + ", level " + preview.levelToPost + ", texture " + preview.tex.name);

GameObject video = new GameObject();
// The object is inactive while it is wired up, so the OnEnable that SetActive(true) sends finds
// m_youtubeDel already assigned.
video.SetActive(false);
youtubePlayer player = video.AddComponent<youtubePlayer>();
player.m_youtubeDel = video.AddComponent<IYoutubeDelegate>();
video.SetActive(true);
player.playbutton("https://video.example/watch?v=1");

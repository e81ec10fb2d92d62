using UnityEngine;

public class WebCameraScript : MonoBehaviour {

	public GUITexture myCameraTexture;

	private WebCamTexture webCameraTexture;
	
	private int webcameraIndex = 0;

	
	/**
  	 * Use this for initialization
  	 */
	void Start () {
		//Loop and pick the camera which is not facing the player.
		for (int i = 0; i < WebCamTexture.devices.Length; i++) {
			// No break here, so when several cameras face away, the last one listed is used.
			if (WebCamTexture.devices[i].isFrontFacing == false) {
				webCameraTexture = new WebCamTexture(WebCamTexture.devices[i].name, Screen.width, Screen.height);
				// we want pick up the texture and turn it upside down(yes, all of it is necissary.aligment purpose)
				myCameraTexture.transform.localScale = new Vector3(-1f,-1f,1f);
			}
		}
		
		/**
	     * Handle the GUITexture.
	     */
		myCameraTexture.texture = webCameraTexture ??= new WebCamTexture(Screen.width, Screen.height);
		webCameraTexture.Play();
	}
	
	
	/**
	 * Show the camera.
	 */
	public void ShowCamera(){
		myCameraTexture.enabled = true;
		webCameraTexture.Play();
	}
	
	/**
	 * Hide the camera.
	 */
	public void HideCamera(){
		myCameraTexture.enabled = false;
		webCameraTexture.Stop();
	}
	
	/**
	 * Update is called once per frame
	 */
	void Update () {
		// Runs every frame and needs a scene object named debugText with a GUIText.
		GameObject.Find("debugText").guiText.text = "Number of cameras:" + WebCamTexture.devices.Length;
	}
	
	/**
	 * Switch the camera
	 */
	private void SwitchCamera() {
		
		// Wraps to the first device after the last; with one device it stays 0.
		if(webcameraIndex+1 < WebCamTexture.devices.Length){
			webcameraIndex++;
		}else{
			webcameraIndex=0;
		}
		
		webCameraTexture.Stop();

		// The index is out of range only when no devices are listed; then the default camera is
		// used.
		webCameraTexture = webcameraIndex < WebCamTexture.devices.Length
			? new WebCamTexture(WebCamTexture.devices[webcameraIndex].name, Screen.width, Screen.height)
			: new WebCamTexture(Screen.width, Screen.height);
		myCameraTexture.texture = webCameraTexture;
		webCameraTexture.Play();
	}
	
	void OnGUI(){
		// we set button to turn camera on/off.
		if (GUI.Button(new Rect(0, 0, 100, 100), "ON/OFF")) {
			//HideCamera or ShowCamera, based on whether it's playing at the moment.
			if(webCameraTexture.isPlaying){
				HideCamera();
			}else{
				ShowCamera();
			}
    	}
		if (GUI.Button(new Rect(100, 0, 100, 100), "SWITCH")) {
			SwitchCamera();
		}
	}
}

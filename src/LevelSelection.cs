/*
 * Turns a level choice into a scene load: it shows the loading object, then loads the scene by
 * index, and logs the unlocked-level count at startup.
 */
using UnityEngine;
using VacuumShaders.TerrainToMesh;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelSelection: MonoBehaviour {

    public Sprite newImage;
    public int totalLevels;
    public AudioClip clicked;
    public UnityEngine.UI.Button[] levelButton;
	int openModes;
	public GameObject loading;
	int unlockedLevels;

    // Use this for initialization
    void Start () {
		Debug.Log(unlockedLevels);
    }
        
    // Update is called once per frame
    void Update () {
		
	}

	/// <summary>
	/// levelIndex is a build-settings scene index passed straight to Application.LoadLevel, with no
	/// check against totalLevels.
	/// </summary>
	public void OpenLevel(int levelIndex)
	{
		loading.SetActive(true);
		Application.LoadLevel(levelIndex);
	}
}

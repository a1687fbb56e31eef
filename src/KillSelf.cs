using UnityEngine;

public class KillSelf : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Destroys the whole game object, not only this script.
    /// </summary>
    public void die()
    {
        DestroyObject(gameObject);
    }
}

/*
 * Scrolls this renderer's texture sideways over time, keeping its starting vertical offset, and
 * puts the saved offset back when disabled.
 */
using UnityEngine;

public class BackgroundScroll : MonoBehaviour {
	public float scrollSpeed;
	Material m_Material;
	Vector2 savedOffset;
	
	// Use this for initialization
	void Start () {
		m_Material = GetComponent<Renderer>().material;
		savedOffset = m_Material.mainTextureOffset;
	}
	
	// Update is called once per frame
	void Update () {
		// Wraps into 0 to 1, so speed 0.5 at 3 seconds gives 0.5.
		float x = Mathf.Repeat (Time.time * scrollSpeed, 1);
		Vector2 offset = new Vector2 (x, savedOffset.y);
		m_Material.mainTextureOffset = offset;
	}

	void OnDisable () {
		if (m_Material != null) m_Material.mainTextureOffset = savedOffset;
	}
}

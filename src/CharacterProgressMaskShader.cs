using UnityEngine;

public class CharacterProgressScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Repeats every 10 seconds; 10.1 keeps cutoff below 1, e.g. 5s gives 0.495.
		float cutoff = (Time.timeSinceLevelLoad % 10) / 10.1f;
		GetComponent<SpriteRenderer>().material.SetFloat("_Cutoff", cutoff);
	}

}

[RequireComponent(typeof(Animator))]
public class AnimationSwitcher : MonoBehaviour {
    public AnimatorOverrideController[] animators = new AnimatorOverrideController[8];
    public float rotation;
    private Animator anim;
	
	void Start () {
        anim = GetComponent<Animator>();
	}
	
	void Update () {
        UpdateRotation();
    }

    void UpdateRotation() {
        // Half-sector shift centres each 45-degree sector on its direction.
        float localRot = rotation + 22.5f;
        //Get the positive rotation
        localRot = Mathf.Repeat(localRot, 360);
        localRot = localRot * (Mathf.PI/180); //mmm radians
        //somehow gets what rotation the player has and divides it by 
        //shit I don't even
        localRot = localRot * (1.2732395f);
        // 1.2732395 is 4/π, so 100 degrees gives 2.72, index 2; always 0 to 7.
        localRot = Mathf.Floor(localRot);

        anim.runtimeAnimatorController = animators[(int)localRot];
    }
}

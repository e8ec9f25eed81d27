/*
 * Keeps one Forever object alive across scene loads and destroys later duplicates, then destroys
 * it once a scene above index 1, other than 12, loads.
 */
using UnityEngine;

public class Forever : MonoBehaviour {

	public static Forever forever;
	void Start () {
	    if (forever == null) {
	        forever = FindObjectOfType(typeof(Forever)) as Forever; 
			DontDestroyOnLoad(transform.gameObject);
	    }
	    else
	    {
	        Destroy(gameObject);  
	    }
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.loadedLevel>1 && Application.loadedLevel!=12){
			Destroy(transform.gameObject);
		}
	}
}

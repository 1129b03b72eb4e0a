using UnityEngine;
using System.Collections;

public class pradzia : MonoBehaviour 
{
	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
        StartCoroutine(pala());
     
	}

IEnumerator pala()
    {
        // After six seconds, loads the scene at build index 1.
        yield return new WaitForSeconds(6.0f);
        Application.LoadLevel(1);
    }

}

/*
 * Keeps one sound object alive across scene loads, destroying later duplicates, and plays the
 * assigned clip through its AudioSource.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{

	static SoundManager instance = null;

	public AudioClip soundToPlay;
	
	// Use this for initialization
	void Awake()
	{
		if (instance)
		{
			DestroyImmediate(gameObject);
		}
		else
		{
			DontDestroyOnLoad(gameObject);
			instance = this;
		}
	}
	void Start()
	{ 
		DontDestroyOnLoad(gameObject);
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
	
	void OnDestroy()
	{
		// Only the kept instance clears the slot, so a destroyed duplicate leaves it set.
		if(instance == this)
		{
			instance = null;
		}
	
	}
		
	public void playSound()
	{
		GetComponent<AudioSource> ().clip = soundToPlay;
		GetComponent<AudioSource>().Play ();
	}
}

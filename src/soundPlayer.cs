/*
 * Plays one-shot clips through the AudioSource on this GameObject: the starting sound five seconds
 * after Start, and the repair and three good clips when other code calls the public methods.
 */
using UnityEngine;

public class soundPlayer : MonoBehaviour {

    public AudioClip StarttingSound;
    public AudioClip RepairSound;
    public AudioClip good1;
    public AudioClip good2;
    public AudioClip good3;
    private AudioSource source;

    // Use this for initialization
    void Start () {
	
        Invoke("playStart", 5f);

	}

    void playStart()
    {
        // Each method looks up the AudioSource on every call, so the public methods also work
        // before playStart runs.
        source = GetComponent<AudioSource>();
        source.PlayOneShot(StarttingSound);
    }

    public void playRepair()
    { 
        source = GetComponent<AudioSource>();
        source.PlayOneShot(RepairSound);
    }

    public void playgood1()
    {
        source = GetComponent<AudioSource>();
        source.PlayOneShot(good1);
    }

    public void playgood2()
    {
        source = GetComponent<AudioSource>();
        source.PlayOneShot(good2);
    }

    public void playgood3()
    {
        source = GetComponent<AudioSource>();
        source.PlayOneShot(good3);
    }

    // Update is called once per frame
    void Update () {
        
    }
}

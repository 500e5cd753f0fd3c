/*
 * Picks a random skybox material from eleven slots and applies it to the scene's render settings,
 * at start and then every spawnSecs seconds.
 */
using UnityEngine;

public class skyboxes : MonoBehaviour {

    public Material Mat1;
    public Material Mat2;
    public Material Mat3;
    public Material Mat4;
    public Material Mat5;
    public Material Mat6;
    public Material Mat7;
    public Material Mat8;
    public Material Mat9;
    public Material Mat10;
    public Material Mat11;
    public int spawnSecs = 300;
    
    void Start () {
        // A zero delay sets a skybox as soon as play begins, and the call then repeats every
        // spawnSecs seconds (300 by default).
        InvokeRepeating("skybox", 0F, spawnSecs);
    }
	
	void skybox () {
        int skybox;
        // The integer Range excludes its upper bound, so this gives 0 to 11. Both 0 and 11 reach
        // the final else, so Mat11 has 2-in-12 odds and each other material has 1-in-12.
        skybox = Random.Range(0, 12);
        if (skybox == 1)
        {
            RenderSettings.skybox = Mat1;
        }
        else if (skybox == 2)
        {
            RenderSettings.skybox = Mat2;
        }
        else if (skybox == 3)
        {
            RenderSettings.skybox = Mat3;
        }
        else if (skybox == 4)
        {
            RenderSettings.skybox = Mat4;
        }
        else if (skybox == 5)
        {
            RenderSettings.skybox = Mat5;
        }
        else if (skybox == 6)
        {
            RenderSettings.skybox = Mat6;
        }
        else if (skybox == 7)
        {
            RenderSettings.skybox = Mat7;
        }
        else if (skybox == 8)
        {
            RenderSettings.skybox = Mat8;
        }
        else if (skybox == 9)
        {
            RenderSettings.skybox = Mat9;
        }
        else if (skybox == 10)
        {
            RenderSettings.skybox = Mat10;
        }
        else 
        {
            RenderSettings.skybox = Mat11;
        }

    }
}

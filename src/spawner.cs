/*
 * Spawns a random batch of ship prefabs from Resources on a timer, placing them at offsets from
 * the go object. When a roll hits exactly zero, it adds 10 to the score text instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class spawner : MonoBehaviour {

	public GameObject go;
	public int minSpawn = 2;
	public int maxSpawn = 8;
    public int spawnSecs = 70;
    public int startSpawnIn = 10;


	void Start () {
       InvokeRepeating ("spawnBitch", startSpawnIn, spawnSecs);
    }
	// Update is called once per frame
	void Update () {
	}

	void spawnBitch() {
		float spawnOrNot;
		// The upper bound is exclusive, so the defaults give 2 to 7 rolls.
		int count = Random.Range(minSpawn, maxSpawn);
		for(var i = 0; i < count; i++)
		{	
			
			spawnOrNot = Random.Range(-1f, 1f); 
			if(spawnOrNot != 0f)
			{
				Vector3 position = go.transform.position;
				// Each axis scales the reference position by a factor from -1 to 1, then adds 1100
				// to 1700. For example, a factor of 0.5 with x at 200 gives 1200 to 1800.
				float x = spawnOrNot * position.x + Random.Range(1000f, 1200f) + Random.Range(100f, 500f) ;
				float y = spawnOrNot * position.y + Random.Range(1000f, 1200f) + Random.Range(100f, 500f) ;
				float z = spawnOrNot * position.z + Random.Range(1000f, 1200f) + Random.Range(100f, 500f) ;

				position = new Vector3(x,y,z);
				// This gives 1 to 6, so Resources must hold ship1 through ship6.
				var whichShipToSpawn = Random.Range (1, 7);
				var ship = Instantiate (Resources.Load ("ship" + whichShipToSpawn)) as GameObject;
				ship.transform.position = position;
			}
			else {
				var scorePoint = GameObject.Find ("score");
				var scoreText = scorePoint.GetComponent<Text> ().text;
				int scorenumber;
				// If the text is not an integer, the score becomes 10.
				int.TryParse (scoreText, out scorenumber);
				scorenumber = scorenumber + 10;
				GameObject.Find ("score").GetComponent<Text> ().text = scorenumber.ToString();
			}
		}

		

	}
}

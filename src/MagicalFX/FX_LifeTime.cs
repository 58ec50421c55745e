/*
 * Removes its object after LifeTime seconds: without SpawnAfterDead, Start schedules Destroy;
 * otherwise Update polls the clock.
 */
using UnityEngine;

namespace MagicalFX {
public class FX_LifeTime : MonoBehaviour {

    public float LifeTime = 3;
    public GameObject SpawnAfterDead;

    private float timeTemp;

    // Use this for initialization
    void Start () {
	    
	    if (SpawnAfterDead == null)
        Destroy(gameObject, LifeTime);
    else
        timeTemp = Time.time;
    }
	
    void Update () {
        if (SpawnAfterDead != null && Time.time > timeTemp + LifeTime)
        {
            Destroy(gameObject);
            // Destroy completes at frame end, so the position is still valid; the spawn keeps the
            // prefab's rotation.
            Instantiate(SpawnAfterDead, 
                transform.position, SpawnAfterDead.transform.rotation);
        }
    }
}
}

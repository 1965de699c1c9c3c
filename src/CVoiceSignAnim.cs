/*
 * At random intervals of INTERVAL_MIN to INTERVAL_MAX seconds, it shows the first mLevel children
 * and hides the rest, like a level meter.
 */
using UnityEngine;

public class CVoiceSignAnim : MonoBehaviour {

    public int LEVEL_MAX = 6;
    public int LEVEL_MIN = 1;
    public float INTERVAL_MAX = 0.8f;
    public float INTERVAL_MIN = 0.2f;

    private float mInterval;
    private int mLevel = 6;

    void Update()
    {
        if (mInterval <= 0)
        {
            mInterval = Random.Range(INTERVAL_MIN, INTERVAL_MAX);
            // The int overload of Random.Range excludes the maximum, so the defaults give levels 1
            // to 5.
            mLevel = Random.Range(LEVEL_MIN, LEVEL_MAX);
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(i + 1 <= mLevel);
            }
        }

        mInterval -= Time.deltaTime;
    }
}

/*
 * Plays the attached Animation's default clip at start, then sets the LoadingAnimation clip to
 * loop.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayAnimation : MonoBehaviour
{
    void Start()
    {
        GetComponent<Animation>().Play();

        GetComponent<Animation>()["LoadingAnimation"].wrapMode = WrapMode.Loop;
    }
}

/*
 * Spins the object around z at rotatespeed degrees per second, independent of frame rate.
 */
using UnityEngine;

public class rotateobstacle : MonoBehaviour
{
    public float rotatespeed = 75f;
    void Update()
    {
        transform.Rotate(0f, 0f, Time.deltaTime * rotatespeed);
    }
}

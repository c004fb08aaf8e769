/*
 * Shows the dead object when this body collides with an obstacle-tagged collider.
 */
using UnityEngine;

public class die : MonoBehaviour
{
    public GameObject dead;
    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.collider.tag=="obstacle")
        {
            dead.SetActive(true);
        }
    }
}

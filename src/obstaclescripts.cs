/*
 * Drives the obstacle horizontally at xmovedirection times enemyspeed, reversing when it hits
 * another obstacle-tagged collider.
 */
using UnityEngine;

public class obstaclescripts : MonoBehaviour
{
    public int enemyspeed;
    public int xmovedirection;
    void Update()
    {
        // Velocity is overwritten every frame, so collision pushes don't last.
        gameObject.GetComponent<Rigidbody2D>().velocity =new Vector2(xmovedirection,0)*enemyspeed;

    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if(col.collider.tag=="obstacle")
        {
            flip();
        }
    }

    void flip()
    {
        // A direction of 0 or below becomes 1.
        if(xmovedirection>0)
        {
            xmovedirection = -1;
        }else
        {
            xmovedirection=1;
        }
    }
    
}

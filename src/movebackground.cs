/*
 * When this object moves 10.2 units (half of 20.4) past the middle background piece vertically,
 * that piece is moved to sit 10.2 units beyond this object in the same direction.
 */
using UnityEngine;

public class movebackground : MonoBehaviour
{
    [SerializeField]
    private Transform backgroundmidle;
    void Update()
    {
        // Example: middle at 0, this at 10.2, middle moves to 20.4.
        if (this.transform.position.y >= backgroundmidle.position.y+20.4f/2)
        {
            // Assigning a Vector2 sets z to 0.
            backgroundmidle.position = new Vector2(backgroundmidle.position.x,this.transform.position.y+20.4f/2);
        }
        else if (this.transform.position.y <= backgroundmidle.position.y-20.4f/2)
        {
            backgroundmidle.position = new Vector2(backgroundmidle.position.x, this.transform.position.y - 20.4f / 2);
        }
    }
    
    
}

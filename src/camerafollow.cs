using UnityEngine;

public class camerafollow : MonoBehaviour
{
    public Transform player;

    // Update is called once per frame
    void Update()
    {
        // Follows only the player's height; x and z keep their current values.
        transform.position = new Vector3(transform.position.x, player.position.y, transform.position.z);
    }
}

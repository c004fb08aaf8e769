using UnityEngine;

public class playermovetest : MonoBehaviour
{
    // Start is called before the first frame update
    private Rigidbody2D rb;
    public float Jumpforce;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButton("Jump"))
        {
            // While Jump is held, speed is set to Jumpforce upward, horizontal cleared.
            rb.velocity = new Vector3(0, Jumpforce, 0);
        }
        
    }

    
}

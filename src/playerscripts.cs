using UnityEngine;

public class playerscripts : MonoBehaviour
{
    // Start is called before the first frame update
    public Rigidbody2D rb;
    private float Jumpforce = 10f;

    void Start()
    {
       rb.GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount>0)
        {
            // Only a fresh first touch jumps.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                rb.velocity =Vector2.up * Jumpforce;
            }
        }
        if (Input.touchCount>0)
        {
            // Lifting the first touch zeroes velocity, so the rise stops on release instead of
            // coasting.
            if(Input.GetTouch(0).phase==TouchPhase.Ended)
            {
                rb.velocity = Vector2.up * 0f;
            }

        }
    }

    
}

using UnityEngine;
using UnityEngine.UI;


public class score : MonoBehaviour
{
    // Start is called before the first frame update
    private int moneyamount;
    public Text coincounter;

    public AudioSource coinsound;
    void Start()
    {
        moneyamount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame from the current count.
        coincounter.text = "Coins :" + moneyamount;

    }
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.collider.tag=="coins")
        {
            // Each coin adds 2 and is then removed from the scene.
            moneyamount = moneyamount + 2;
            coinsound.Play();
            Destroy(col.gameObject);
        }
    }
}

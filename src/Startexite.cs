/*
 * Quits the application, or loads build index 1 or 2 at random, since the integer Range excludes
 * 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Startexite : MonoBehaviour
{
    
    public void Exite()
    {
        Application.Quit();
    }

    public void Startbotton()
    {
        SceneManager.LoadScene(UnityEngine.Random.Range(1, 3));
    }
}

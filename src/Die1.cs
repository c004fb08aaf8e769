/*
 * Reloads the active scene by build index, or loads the Mainlevel scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Die1 : MonoBehaviour
{

    public void restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void mainmenu()
    {
        SceneManager.LoadScene("Mainlevel");
    }
}

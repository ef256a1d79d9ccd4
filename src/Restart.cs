using UnityEngine;

public class Restart : MonoBehaviour
{
    /// <summary>
    /// Restarting to the start of the game.
    /// </summary>

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void RestartGame()
    {
        // The time scale is restored first because a game over sets it to 0 and it persists across
        // scene loads.
        Time.timeScale = 1;
        UnityEngine.SceneManagement.SceneManager.LoadScene("TheGame");
    }

    void Update()
    {

    }
}

using UnityEngine;

/// <summary>
/// Shown when the tower falls or the hero dies; free_continue plays on.
/// </summary>
public class WindowGameOver : MonoBehaviour
{
    public SpawnController spawnController;

    public void Show()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The continue: time runs again, the tower and the hero are back at full hp, and the battle
    /// goes on.
    /// </summary>
    public void free_continue()
    {
        gameObject.SetActive(false);
        Time.timeScale = 1f;
        spawnController.ContinueGame();
    }
}

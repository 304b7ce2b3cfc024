/*
 * Spawns the character chosen on the selection screen at spawnPoint, reading its index from
 * PlayerPrefs, and returns to scene 0 on request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SpawnGB : MonoBehaviour
{
    public GameObject[] pfPlayers;
    public Transform spawnPoint;
    int iPlayer;
    GameObject gbPlayer;

    // Start is called before the first frame update
    void Start()
    {
        // Reads 0 if nothing was saved; the value must index within pfPlayers.
        iPlayer = PlayerPrefs.GetInt("PlayerSelected");
        gbPlayer = Instantiate(pfPlayers[iPlayer], spawnPoint.position, spawnPoint.rotation);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void BackHome()
    {
        SceneManager.LoadScene(0);
    }
}

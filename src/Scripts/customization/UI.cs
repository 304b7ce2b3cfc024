/*
 * Drives the character picker: RotateLeft and RotateRight step a selected index between 0 and 7,
 * swap the name button's sprite and move all eight objPlayers 10 units along z, while StartGame
 * stores the index under PlayerSelected and loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI : MonoBehaviour
{
    public GameObject objPlayerName;
    public GameObject[] objPlayers;
    public Sprite[] BtnSprites;
    int iPlayerSelected;
    Image m_ImageBtn;
    Vector3 playerPos;

    // Start is called before the first frame update
    void Start()
    {
        // Starts at 4; BtnSprites and objPlayers must hold eight entries each.
        iPlayerSelected = 4;
        m_ImageBtn = objPlayerName.GetComponent<Image>();
        m_ImageBtn.sprite = BtnSprites[iPlayerSelected];
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void RotateLeft()
    {
        // Capped at 7 so the sprite lookup stays inside the eight entries and the row stops
        // moving.
        if(iPlayerSelected < 7)
        {
            iPlayerSelected += 1;
            m_ImageBtn.sprite = BtnSprites[iPlayerSelected];
            for (int i=0; i <8; i++)
            {
                playerPos = objPlayers[i].transform.position;
                // Each step shifts the whole row 10 units toward negative z, and RotateRight
                // undoes it.
                playerPos.z = playerPos.z - 10f;
                objPlayers[i].transform.position = playerPos;
            }
        }
    }

    public void RotateRight()
    {
        if(iPlayerSelected > 0)
        {
            iPlayerSelected -= 1;
            m_ImageBtn.sprite = BtnSprites[iPlayerSelected];
            for (int i=0; i <8; i++)
            {
                playerPos = objPlayers[i].transform.position;
                playerPos.z = playerPos.z + 10f;
                objPlayers[i].transform.position = playerPos;
            }
        }
    }

    public void StartGame()
    {
        PlayerPrefs.SetInt("PlayerSelected", iPlayerSelected);
        SceneManager.LoadScene(1);
    }
}

/*
 * Exposes two public actions: quitting the application and switching the objLogo object on.
 */
using UnityEngine;

public class CameraActions : MonoBehaviour
{
    public GameObject objLogo;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ExitGame()
    {
        // Has no effect in the editor; only built players quit.
        Application.Quit(); 
    }

    public void EnableLog()
    {
        objLogo.SetActive(true);
    }
    
}

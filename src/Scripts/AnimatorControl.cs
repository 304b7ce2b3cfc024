/*
 * Maps held number keys 0, 1 and 2 to the Animator's integer parameter "move", checking them every
 * frame.
 */
using UnityEngine;

public class AnimatorControl : MonoBehaviour
{
    Animator m_Animator;

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey("0"))
        {
            m_Animator.SetInteger("move", 0);
        }
        if(Input.GetKey("1"))
        {
            m_Animator.SetInteger("move", 1);
        }
        // Checks run in order, so when several keys are held the highest one wins.
        if(Input.GetKey("2"))
        {
            m_Animator.SetInteger("move", 2);
        }
    }
}

/*
 * Empty MonoBehaviour: its Start and Update hooks contain no code.
 */
using UnityEngine;

public class EvdadorMonster : MonoBehaviour
{
    void Start()
    {
     
    }
    void Update()
    {
       
    }
  

}

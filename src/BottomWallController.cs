/*
 * Destroys any game object that collides with this wall, while the wall itself stays.
 */
using System;
using UnityEngine;

[Serializable]
public class BottomWallController : MonoBehaviour
{

    public BottomWallController()
    {
    }

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnCollisionEnter(Collision collision) => UnityEngine.Object.Destroy(collision.gameObject);
}

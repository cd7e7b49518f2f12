/*
 * Destroys the block's own game object on the first collision it receives.
 */
using System;
using UnityEngine;

[Serializable]
public class BlockContoller : MonoBehaviour
{

    public BlockContoller()
    {
    }

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnCollisionEnter(Collision collision) => UnityEngine.Object.Destroy(this.gameObject);
}

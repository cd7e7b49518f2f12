/*
 * Each frame applies a sideways impulse of raw horizontal input, from -1 to 1, times Accel.
 */
using System;
using UnityEngine;

[Serializable]
public class RacketController : MonoBehaviour
{
    public float Accel;

    public RacketController() => Accel = 1000f;

    public void Start()
    {
    }

    public void Update() => this.rigidbody.AddForce(this.transform.right * Input.GetAxisRaw("Horizontal") * Accel, ForceMode.Impulse);
}

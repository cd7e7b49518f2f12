/*
 * Launches the ball diagonally at start, then after each collision rescales its velocity to length
 * 15 and triples any x or z component under 3 in magnitude, steepening near-axis paths.
 */
using System;
using UnityEngine;

[Serializable]
public class BallContoller : MonoBehaviour
{
    public float Speed;

    public BallContoller() => Speed = 20f;

    public void Start() => this.rigidbody.AddForce((this.transform.forward + this.transform.right) * Speed, ForceMode.VelocityChange);

    public void Update()
    {
    }

    public void OnCollisionEnter()
    {
        Vector3 newVelocityZ;
        Vector3 newVelocityX;
        this.rigidbody.velocity = this.rigidbody.velocity.normalized * 15f;
        // Example: a z of 2 becomes 6, which leaves the speed above 15.
        if (Mathf.Abs(this.rigidbody.velocity.z) < 3f)
        {
            newVelocityZ = this.rigidbody.velocity;
            newVelocityZ.z *= 3f;
            this.rigidbody.velocity = newVelocityZ;
        }
        if (Mathf.Abs(this.rigidbody.velocity.x) < 3f)
        {
            newVelocityX = this.rigidbody.velocity;
            newVelocityX.x *= 3f;
            this.rigidbody.velocity = newVelocityX;
        }
    }
}

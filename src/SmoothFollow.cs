/*
 * Each frame after updates, keeps this object's world x within 0.3 units of the target's x,
 * stepping 0.12 units per frame toward it along its local x axis.
 */
using UnityEngine;

/// <summary>
/// Smooth follow.
/// </summary>
[System.Serializable]
public partial class SmoothFollow : MonoBehaviour {
    public Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;
    
    /// <summary>
    /// Smooth follow constructor.
    /// </summary>
    public SmoothFollow() {
        this.distance = 10.0f;
        this.height = 5.0f;
        this.heightDamping = 2.0f;
        this.rotationDamping = 3.0f;
    }
    
    /// <summary>
    /// Runs late in each frame.
    /// </summary>
    public virtual void LateUpdate () {
        // Without a target nothing moves.
        if (!this.target) {
            return;
        }
        // Example with no rotation: at x 5 and target x 4, 5 exceeds 4.3, so x becomes 4.88.
        if (!(this.transform.position.x <= this.target.transform.position.x + 0.3f)) {
            this.transform.Translate(Vector3.left * 0.12f);
        } else if (!(this.transform.position.x >= this.target.transform.position.x - 0.3f)) {
            // Steps 0.12 right, because x is more than 0.3 below the target.
            this.transform.Translate(Vector3.left * -0.12f);
        }
    }
    
    /// <summary>
    /// Main function.
    /// </summary>
    public virtual void Main () {
    }
    
}

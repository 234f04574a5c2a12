using UnityEngine;

/// <summary>
/// Smooth looking at an object.
/// </summary>
[System.Serializable]
public partial class SmoothLookAt : MonoBehaviour {
    public Transform target;
    public float damping;
    public bool smooth;
    
    /// <summary>
    /// Runs late in each frame.
    /// </summary>
    public virtual void LateUpdate () {
        if (!this.target) {
            return;
        }
        if (this.smooth) {
            Quaternion rotation = Quaternion.LookRotation(this.target.position - this.transform.position);
            // Each frame turns deltaTime × damping of the remaining angle, e.g. 0.016 × 6 ≈ 0.1;
            // Slerp clamps values above 1, giving a snap.
            this.transform.rotation = Quaternion.Slerp(this.transform.rotation, rotation, Time.deltaTime * this.damping);
        } else {
            this.transform.LookAt(this.target);
        }
    }
    
    public virtual void Start () {
        if (this.GetComponent<Rigidbody>()) {
            // Keeps physics from rotating the body while this script sets its rotation.
            this.GetComponent<Rigidbody>().freezeRotation = true;
        }
    }
    
    /// <summary>
    /// The smooth look at damping starts at 6 and smooth is turned on.
    /// </summary>
    public SmoothLookAt() {
        this.damping = 6.0f;
        this.smooth = true;
    }
    
    /// <summary>
    /// Main function.
    /// </summary>
    public virtual void Main () {
    }
    
}

namespace Game.Zombies
{
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public partial class Shoot : MonoBehaviour
    {
        private List<Collider> colliders;

        void Awake()
        {
            // Includes this object's own colliders; the check below avoids adding a second Shoot.
            this.colliders = this.transform.GetComponentsInChildren<Collider>().ToList();
            foreach (Collider collider in this.colliders)
            {
                // Checking if the shoot script is already attached
                if (collider.transform.GetComponent<Shoot>() == null)
                {
                    // An added Shoot runs its own Awake, repeating this over its children.
                    collider.gameObject.AddComponent<Shoot>();
                }
            }
        }

        // When we collisionate with an bullet, we will push the body forward
        private void OnCollisionEnter(Collision collision)
        {
            // NameToLayer gives -1 if no Bullets layer exists, so nothing matches.
            if (collision.collider.gameObject.layer == LayerMask.NameToLayer("Bullets"))
            {
                // Stop the animator for the other functions
                this.GetComponentInParent<Animator>().enabled = false;

                // Adding a force to the rigidbody
                this.GetComponent<Collider>().attachedRigidbody.AddForce(this.gameObject.transform.forward * 1000);
            }
        }
    }
}

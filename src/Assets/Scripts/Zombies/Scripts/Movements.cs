namespace Game.WIP.Zombies
{
    using UnityEngine;

    public class Movements : MonoBehaviour
    {
        /// <summary>
        /// Animator for walking
        /// </summary>
        private Animator animator;

        /// <summary>
        /// Character controller to move the zombie
        /// </summary>
        private CharacterController characterController;

        private void Awake()
        {
            this.animator = this.GetComponent<Animator>();
            this.characterController = this.GetComponent<CharacterController>();
        }

        private void Update()
        {
            this.Move();
        }

        /// <summary>
        /// Moving the character.
        /// </summary>
        public void Move()
        {
            // SimpleMove takes a speed in units per second and applies gravity itself, so this
            // moves 5 units per second forward without a deltaTime factor.
            this.characterController.SimpleMove(this.transform.forward * 5f);
        }
    }
}

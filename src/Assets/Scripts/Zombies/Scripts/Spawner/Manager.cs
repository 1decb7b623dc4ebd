namespace Game.WIP.Zombies.Spawner
{
    using UnityEngine;

    /// <summary>
    /// Spawing the zombies is done here
    /// </summary>
    public partial class Manager : MonoBehaviour
    {
        /// <summary>
        /// The rate when we are spawning zombies
        /// </summary>
        public float spawnRate = 10000f;

        /// <summary>
        /// The zombie that we are spawning
        /// </summary>
        public GameObject zombiePrefab;

        /// <summary>
        /// The time since the last spawn
        /// </summary>
        private float lastSpawn;

        /// <summary>
        /// Update is called once per frame
        /// </summary>
        private void Update()
        {
            // Counting the last spawn time
            this.lastSpawn += Time.deltaTime;

            // lastSpawn counts seconds, so spawnRate is the interval in seconds; the default 10000
            // waits about 2.8 hours. Resetting to zero drops the overshoot, and at most one zombie
            // spawns per frame.
            if (this.lastSpawn >= this.spawnRate)
            {
                // Spawning the zombie
                Instantiate(this.zombiePrefab, this.transform);

                // Reset the spawn counter
                this.lastSpawn = 0f;
            }
        }
    }
}

/*
 * Adds flee and health threshold values to a Character; the reader fills the inherited fields
 * through a private CharacterReader, then reads the two floats.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Enemy : Character
    {
        public float FleePercentage { get; set; }

        public float HealthThresholdPercentage { get; set; }

        public class EnemyReader : ContentTypeReader<Enemy>
        {
            private readonly CharacterReader characterReader = new CharacterReader();

            protected override Enemy Read(ContentReader input, Enemy existingInstance)
            {
                Enemy enemy = existingInstance ?? new Enemy();

                // Passing enemy as the existing instance makes CharacterReader fill this Enemy
                // instead of creating a plain Character.
                input.ReadRawObject<Character>(characterReader, enemy);

                // Both are Single values read after every GameObject and Character field.
                enemy.FleePercentage = input.ReadSingle();
                enemy.HealthThresholdPercentage = input.ReadSingle();

                return enemy;
            }
        }
    }
}

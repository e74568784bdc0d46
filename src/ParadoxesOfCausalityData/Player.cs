/*
 * Adds a name, a portrait and weapon and skill textures to a Character; the reader first fills the
 * inherited GameObject and Character fields through CharacterReader on the same instance, then
 * reads the four strings.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Player : Character
    {
        public string Name { get; set; }

        public string PortraitName { get; set; }

        public string WeaponTextureName { get; set; }

        public string SkillTextureName { get; set; }

        public class PlayerReader : ContentTypeReader<Player>
        {
            private readonly CharacterReader characterReader = new CharacterReader();

            protected override Player Read(ContentReader input, Player existingInstance)
            {
                Player player = existingInstance ?? new Player();

                // The Character fields precede the player's strings in the stream, so this call
                // must run before the string reads or every value would be read from the wrong
                // position.
                input.ReadRawObject<Character>(characterReader, player);

                player.Name = input.ReadString();
                player.PortraitName = input.ReadString();
                player.WeaponTextureName = input.ReadString();
                player.SkillTextureName = input.ReadString();

                return player;
            }
        }
    }
}

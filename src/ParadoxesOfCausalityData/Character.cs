/*
 * Extends GameObject with combat and appearance data and reads it in two stages: the base
 * GameObject fields first, then the character's own fields. Player and Enemy readers reuse this
 * reader the same way, so a derived asset's data begins with the GameObject part, then the
 * Character part, then its own.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Character : GameObject
    {
        public string ProjectileTextureName { get; set; }

        public string CharacterClassName { get; set; }

        public int Level { get; set; }

        public Sprite WalkingSprite { get; set; }

        public AnimatingSprite CombatSprite { get; set; }

        public Sprite CharacterSprite { get; set; }

        public class CharacterReader : ContentTypeReader<Character>
        {
            private readonly GameObjectReader gameObjectReader = new GameObjectReader();

            protected override Character Read(ContentReader input, Character existingInstance)
            {
                Character character = existingInstance ?? new Character();

                // ReadRawObject runs the given reader on this same instance without reading a type
                // header, so AssetName lands on character before the Character fields are read.
                input.ReadRawObject<GameObject>(gameObjectReader, character);

                character.ProjectileTextureName = input.ReadString();
                character.CharacterClassName = input.ReadString();
                character.Level = input.ReadInt32();
                // ReadObject reads a type header first, so a sprite stored as null comes back
                // null; the tests expect this for sprites an asset leaves out.
                character.WalkingSprite = input.ReadObject<Sprite>();
                character.CombatSprite = input.ReadObject<AnimatingSprite>();
                character.CharacterSprite = input.ReadObject<Sprite>();

                return character;
            }
        }
    }
}

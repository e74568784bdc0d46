/*
 * Names a character class with its statistics block and experience worth; the reader reads the
 * name, hands the nested statistics to CharacterStatisticsReader through ReadObject, then reads
 * the worth.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class CharacterClass
    {
        public string Name { get; set; }

        public CharacterStatistics Statistics { get; set; }

        public int ExperienceWorth { get; set; }

        public class CharacterClassReader : ContentTypeReader<CharacterClass>
        {
            protected override CharacterClass Read(ContentReader input, CharacterClass existingInstance)
            {
                CharacterClass characterClass = existingInstance ?? new CharacterClass();

                characterClass.Name = input.ReadString();
                // Statistics sit between the name and the worth in the stream, so this call must
                // stay second.
                characterClass.Statistics = input.ReadObject<CharacterStatistics>();
                characterClass.ExperienceWorth = input.ReadInt32();

                return characterClass;
            }
        }
    }
}

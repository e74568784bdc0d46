/*
 * Holds five integer statistics and reads them as five consecutive Int32 values in the order
 * Speed, Strength, Vitality, Agility, Perception.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class CharacterStatistics
    {
        public int Speed { get; set; }

        public int Strength { get; set; }

        public int Vitality { get; set; }

        public int Agility { get; set; }

        public int Perception { get; set; }

        public class CharacterStatisticsReader : ContentTypeReader<CharacterStatistics>
        {
            protected override CharacterStatistics Read(ContentReader input, CharacterStatistics existingInstance)
            {
                CharacterStatistics statistics = existingInstance ?? new CharacterStatistics();

                // The values carry no labels in the stream, so swapping two of these lines
                // silently swaps the statistics; for stream values 4, 2, 3, 5, 7 the tests expect
                // Speed 4 and Perception 7.
                statistics.Speed = input.ReadInt32();
                statistics.Strength = input.ReadInt32();
                statistics.Vitality = input.ReadInt32();
                statistics.Agility = input.ReadInt32();
                statistics.Perception = input.ReadInt32();

                return statistics;
            }
        }
    }
}

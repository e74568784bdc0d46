/*
 * Writes the five character statistics as consecutive primitive values with no separators or tags.
 * CharacterStatisticsReader depends on the order speed, strength, vitality, agility, perception;
 * adding or reordering a statistic needs the same change on the reader side.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class CharacterStatisticsWriter : ContentTypeWriter<ParadoxesOfCausalityData.CharacterStatistics>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.CharacterStatistics value)
        {
            output.Write(value.Speed);
            output.Write(value.Strength);
            output.Write(value.Vitality);
            output.Write(value.Agility);
            output.Write(value.Perception);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.CharacterStatistics.CharacterStatisticsReader).AssemblyQualifiedName;
        }
    }
}

/*
 * Writes a character class as its name, its statistics and its experience worth. The statistics go
 * through WriteObject, so CharacterStatisticsWriter serializes them, and CharacterClassReader must
 * read all three values in this order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class CharacterClassWriter : ContentTypeWriter<ParadoxesOfCausalityData.CharacterClass>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.CharacterClass value)
        {
            output.Write(value.Name);
            output.WriteObject(value.Statistics);
            output.Write(value.ExperienceWorth);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.CharacterClass.CharacterClassReader).AssemblyQualifiedName;
        }
    }
}

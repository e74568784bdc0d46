/*
 * Writes an enemy as a full character followed by two percentages. In Initialize it gets the
 * compiler's CharacterWriter, and Write reuses that writer for the inherited part. The enemy's
 * stream therefore starts with the game object asset name, continues with the character fields,
 * and ends with the flee and health threshold values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class EnemyWriter : ContentTypeWriter<ParadoxesOfCausalityData.Enemy>
    {
        private CharacterWriter characterWriter = null;

        protected override void Initialize(ContentCompiler compiler)
        {
            //Have to explicitly cast for some reason
            characterWriter = compiler.GetTypeWriter(typeof(ParadoxesOfCausalityData.Character)) as CharacterWriter;

            base.Initialize(compiler);
        }

        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Enemy value)
        {
            // Writes the Character portion without a type header. CharacterWriter in turn writes
            // the GameObject portion first, which gives the three-level nesting.
            output.WriteRawObject(value, characterWriter);

            output.Write(value.FleePercentage);
            output.Write(value.HealthThresholdPercentage);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Enemy.EnemyReader).AssemblyQualifiedName;
        }
    }
}

/*
 * Writes a player as a full character followed by player-only fields: name, portrait, weapon
 * texture and skill texture. Initialize gets the compiler's CharacterWriter before any Write call,
 * and Write reuses it for the inherited data.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class PlayerWriter : ContentTypeWriter<ParadoxesOfCausalityData.Player>
    {
        private CharacterWriter characterWriter = null;

        protected override void Initialize(ContentCompiler compiler)
        {
            //Have to explicitly cast for some reason
            characterWriter = compiler.GetTypeWriter(typeof(ParadoxesOfCausalityData.Character)) as CharacterWriter;

            base.Initialize(compiler);
        }

        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Player value)
        {
            // Puts the GameObject and Character fields first, without a type header. PlayerReader
            // has to read that base data before the four strings that follow.
            output.WriteRawObject(value, characterWriter);

            output.Write(value.Name);
            output.Write(value.PortraitName);
            output.Write(value.WeaponTextureName);
            output.Write(value.SkillTextureName);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Player.PlayerReader).AssemblyQualifiedName;
        }
    }
}

using RWCustom; // Used for extra methods like Custom.Log
using UnityEngine; // Generic Unity Things
using System; // System
using System.Security.Permissions; // Used for system permissions
using BepInEx; // BepInEx Functionality

namespace TheFloater
{
    public class Abilities
    {
        /// <summary>
        /// Runs the original update first, then overrides customPlayerGravity. Only the three
        /// Floater names, compared as strings, are affected; other slugcats keep whatever the
        /// original update left.
        /// </summary>
        public void Player_Update(On.Player.orig_Update orig, Player self, bool eu)
        {
            orig.Invoke(self, eu);

            SlugcatStats.Name slugcatID = self.SlugCatClass;
            string slugcatString = slugcatID.ToString();

            if (slugcatString == "Floater" | slugcatString == "FinalFloater" | slugcatString == "FirstFloater")
            {

                // Base Floater gravity, reapplied on every update, so once a Rock leaves the
                // stomach gravity returns to 0.4 on the next frame.
                self.customPlayerGravity = 0.4f;
                if (self.objectInStomach != null)
                {
                    // Only a Rock raises gravity; any other swallowed object keeps the 0.4 base.
                    string rockString = AbstractPhysicalObject.AbstractObjectType.Rock.ToString();
                    string abstractPhysicalObjectString = self.objectInStomach.type.ToString();

                    if (abstractPhysicalObjectString == rockString)
                    {
                        // Sets the custom gravity of a Floater to be higher if they have a Rock in their stomach
                        self.customPlayerGravity = 0.6f;

                        /*
                        NOTE
                        Player.Submersion is based on the half of the player that is most submerged.
                        This means that by the time Player.Submersion is a value greater than 0, one half of the player will have a Submersion >= 0.5f
                        This also means that, in general, Player.Body is the most submerged part even before Player.Submersion is greater than 0
                        The exception to this is when a player is standing then Player.Body and Player.Head are both equally submerged.
                        */
                        if (self.Submersion > 0f) // An attempt to have it act like a counterweight
                        {
                            // With a Rock: 0.6 out of water, 0.9 once Submersion is above zero,
                            // overriding the 0.6 set just above.
                            self.customPlayerGravity = 0.9f;
                        }
                        if (self.Submersion < 0f) // An attempt to have it act like a counterweight
                        {
                            self.customPlayerGravity = 0.7f;
                        }
                    }

                }
            }
        }
    }
}

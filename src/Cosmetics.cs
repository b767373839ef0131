/*
 * Recolours sprite 2 of a Floater-type slugcat after the game has applied its room palette, and
 * draws that sprite behind sprite 1. The slugcat name used for colouring picks the colour: one for
 * Floater and FinalFloater, another for FirstFloater. Any other slugcat keeps the palette's
 * result.
 */
using RWCustom; // Used for extra methods like Custom.Log
using UnityEngine; // Generic Unity Things

namespace TheFloater
{
    public class Cosmetics
    {
        public void PlayerGraphics_ApplyPalette(On.PlayerGraphics.orig_ApplyPalette orig,  PlayerGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam, RoomPalette palette)
        {
            // The game's own palette step runs first, so the colours set below overwrite it.
            orig.Invoke(self, sLeaser, rCam, palette);

            /////Slugcat Colour/////
            //Floater
            float R1 = 189f / 255f;
            float G1 = 255f / 255f;
            float B1 = 122f / 255f;
            
            // First Floater
            float R2 = 255f / 255f;
            float G2 = 208f / 255f;
            float B2 = 0f / 255f;

            SlugcatStats.Name slugcatID = self.CharacterForColor;
            string slugcatString = slugcatID.ToString();

            Color floaterColor = new Color(R1,G1,B1);
            Color floaterColor2 = new Color(R2,G2,B2);

            if (slugcatString == "Floater" || slugcatString == "FinalFloater")
            {
                sLeaser.sprites[2].color = floaterColor;
                sLeaser.sprites[2].MoveBehindOtherNode(sLeaser.sprites[1]);
            }
            if (slugcatString == "FirstFloater")
            {
                sLeaser.sprites[2].color = floaterColor2;
                sLeaser.sprites[2].MoveBehindOtherNode(sLeaser.sprites[1]);
            }
        } 
    }  
}

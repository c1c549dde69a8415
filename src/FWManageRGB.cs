/*
 * Turns color names into opaque Unity Color values and draws such names at random.
 * GetRandomColorName maps a random integer from 1 to 455 onto a fixed list of names.
 * GetRGBColorFromName resolves a name through a long if/else-if chain of exact, case-sensitive
 * string comparisons, and its branches appear in the same order as that list, so the output of the
 * first can be passed straight to the second. Every branch divides 0-255 channel values by 255 to
 * reach Unity's 0-1 range, and unmatched names, null included, come back white. Neither method
 * keeps state, so they can be called in any order.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds only static methods and no fields. The only thing shared between calls is Unity's global
/// random state, which GetRandomColorName reads and advances.
/// </summary>
public class FWManageRGB 
{
    /// <summary>
    /// Walks the chain from top to bottom and stops at the first exact match. C# string == is
    /// ordinal and case-sensitive, so "snow" or "Snow " does not match "Snow". Null and empty input
    /// compare unequal to every literal and reach the final else. A name near the bottom, such as
    /// "LightGreen", is found only after several hundred failed comparisons, so lookup cost grows
    /// with a name's position in the chain.
    /// </summary>
    public static Color GetRGBColorFromName(string colorName)
    {
        // Declared without a value. C# definite assignment accepts this only because each branch,
        // including the final else, assigns c before the return; a new branch that forgot to
        // assign would stop the file compiling.
        Color c;

        // Names are tested one at a time from here down. If two branches ever held the same
        // literal, only the upper one could run, so a new entry needs a name not already in the
        // chain.
        if (colorName=="Snow")
        {
            // Each channel is written as value/255 with float literals, so the division is done in
            // float and lands between 0 and 1: 255F/255F = 1 and 250F/255F ≈ 0.980. Without the F
            // suffix, 250/255 would divide as integers and give 0.
            c=new Color(255F/255F,250F/255F,250F/255F);
        }
        else if (colorName=="GhostWhite")
        {
            // Blue stays at 1 while red and green sit at 248/255 ≈ 0.973, a faint blue tint. The
            // three-argument Color constructor leaves alpha at 1, so the colors this method
            // returns are opaque.
            c=new Color(248F/255F,248F/255F,255F/255F);
        }
        else if (colorName=="WhiteSmoke")
        {
            // Equal channels give a neutral gray: 245/255 ≈ 0.961 on each of red, green and blue.
            c=new Color(245F/255F,245F/255F,245F/255F);
        }
        else if (colorName=="Gainsboro")
        {
            // Neutral at 220/255 ≈ 0.863 per channel. This is still lighter than the "LightGray"
            // branch further down, which uses 211/255 ≈ 0.827.
            c=new Color(220F/255F,220F/255F,220F/255F);
        }
        else if (colorName=="FloralWhite")
        {
            // Red stays at 1, green is 250/255 ≈ 0.980 and blue is 240/255 ≈ 0.941, so blue is
            // lowest and the white leans warm.
            c=new Color(255F/255F,250F/255F,240F/255F);
        }
        else if (colorName=="OldLace")
        {
            // (253, 245, 230) becomes about (0.992, 0.961, 0.902). The constructor takes red,
            // green, blue in that order, so swapping two arguments here changes the hue rather
            // than raising an error.
            c=new Color(253F/255F,245F/255F,230F/255F);
        }
        else if (colorName=="Linen")
        {
            // (250, 240, 230) → about (0.980, 0.941, 0.902); each channel is 10 lower than the one
            // before it.
            c=new Color(250F/255F,240F/255F,230F/255F);
        }
        else if (colorName=="AntiqueWhite")
        {
            // Plain "AntiqueWhite" (250, 235, 215) differs from "AntiqueWhite1" further down (255,
            // 239, 219). In some families the unnumbered name and the "1" name are therefore not
            // interchangeable.
            c=new Color(250F/255F,235F/255F,215F/255F);
        }
        else if (colorName=="PapayaWhip")
        {
            // (255, 239, 213) → about (1, 0.937, 0.835). This name has no numbered variants, so
            // "PapayaWhip1" falls through to white.
            c=new Color(255F/255F,239F/255F,213F/255F);
        }
        else if (colorName=="BlanchedAlmond")
        {
            // (255, 235, 205) → about (1, 0.922, 0.804). Only the unnumbered spelling exists for
            // this name.
            c=new Color(255F/255F,235F/255F,205F/255F);
        }
        else if (colorName=="Bisque")
        {
            // Same values as "Bisque1" later, (255, 228, 196) → about (1, 0.894, 0.769). Changing
            // one without the other makes the two names drift apart.
            c=new Color(255F/255F,228F/255F,196F/255F);
        }
        else if (colorName=="PeachPuff")
        {
            // (255, 218, 185) → about (1, 0.855, 0.725), identical to "PeachPuff1" further down.
            c=new Color(255F/255F,218F/255F,185F/255F);
        }
        else if (colorName=="NavajoWhite")
        {
            // (255, 222, 173) → about (1, 0.871, 0.678). "NavajoWhite1" repeats these exact
            // values.
            c=new Color(255F/255F,222F/255F,173F/255F);
        }
        else if (colorName=="Moccasin")
        {
            // (255, 228, 181) → about (1, 0.894, 0.710). There is only this unnumbered entry, so
            // "Moccasin1" would fall through to white.
            c=new Color(255F/255F,228F/255F,181F/255F);
        }
        else if (colorName=="Cornsilk")
        {
            // (255, 248, 220) → about (1, 0.973, 0.863), repeated by "Cornsilk1".
            c=new Color(255F/255F,248F/255F,220F/255F);
        }
        else if (colorName=="Ivory")
        {
            // Red and green at 1 with blue at 240/255 ≈ 0.941. "Ivory1" has the same triple.
            c=new Color(255F/255F,255F/255F,240F/255F);
        }
        else if (colorName=="LemonChiffon")
        {
            // (255, 250, 205) → about (1, 0.980, 0.804). "LemonChiffon1" further down uses the
            // same numbers.
            c=new Color(255F/255F,250F/255F,205F/255F);
        }
        else if (colorName=="Seashell")
        {
            // (255, 245, 238) → about (1, 0.961, 0.933). "Seashell1" repeats it.
            c=new Color(255F/255F,245F/255F,238F/255F);
        }
        else if (colorName=="Honeydew")
        {
            // Green at 1 with red and blue at 240/255 ≈ 0.941, a pale green; the same as
            // "Honeydew1".
            c=new Color(240F/255F,255F/255F,240F/255F);
        }
        else if (colorName=="MintCream")
        {
            // (245, 255, 250) → about (0.961, 1, 0.980). This name has no numbered family.
            c=new Color(245F/255F,255F/255F,250F/255F);
        }
        else if (colorName=="Azure")
        {
            // Green and blue at 1 with red at 240/255 ≈ 0.941. "Azure1" has identical values.
            c=new Color(240F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="AliceBlue")
        {
            // (240, 248, 255) → about (0.941, 0.973, 1). It is unnumbered only.
            c=new Color(240F/255F,248F/255F,255F/255F);
        }
        else if (colorName=="lavender")
        {
            // This branch's literal begins with a lowercase letter, so "Lavender" with a capital L
            // is not matched here and falls through to white. The next branch, "LavenderBlush", is
            // capitalised.
            c=new Color(230F/255F,230F/255F,250F/255F);
        }
        else if (colorName=="LavenderBlush")
        {
            // (255, 240, 245) → about (1, 0.941, 0.961), repeated by "LavenderBlush1".
            c=new Color(255F/255F,240F/255F,245F/255F);
        }
        else if (colorName=="MistyRose")
        {
            // (255, 228, 225) → about (1, 0.894, 0.882), identical to "MistyRose1".
            c=new Color(255F/255F,228F/255F,225F/255F);
        }
        else if (colorName=="White")
        {
            // (1, 1, 1) is the same result the final else returns for an unknown name, so
            // receiving white does not show whether the name was found.
            c=new Color(255F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="Black")
        {
            // 0F/255F is 0, so all three channels are 0, while alpha is still 1. "Rainbow" at the
            // end of the chain returns this same value.
            c=new Color(0F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="DarkSlateGray")
        {
            // (47, 79, 79) → about (0.184, 0.310, 0.310). The numbered "DarkSlateGray1" to
            // "DarkSlateGray4" further down are far brighter, e.g. (151, 255, 255), so the suffix
            // does not just dim this base value.
            c=new Color(47F/255F,79F/255F,79F/255F);
        }
        else if (colorName=="DimGray")
        {
            // 105/255 ≈ 0.412 per channel, the same as "Gray41" near the end of the chain.
            c=new Color(105F/255F,105F/255F,105F/255F);
        }
        else if (colorName=="SlateGray")
        {
            // (112, 128, 144) → about (0.439, 0.502, 0.565); each channel is 16 higher than the
            // one before it.
            c=new Color(112F/255F,128F/255F,144F/255F);
        }
        else if (colorName=="LightSlateGray")
        {
            // (119, 136, 153) → about (0.467, 0.533, 0.600), a step of 17 between channels.
            c=new Color(119F/255F,136F/255F,153F/255F);
        }
        else if (colorName=="Gray")
        {
            // "Gray" here is 190/255 ≈ 0.745 per channel. That is lighter than "DarkGray" (169/255
            // ≈ 0.663) and darker than "LightGray" (211/255 ≈ 0.827), so go by these numbers
            // rather than the names when choosing a shade.
            c=new Color(190F/255F,190F/255F,190F/255F);
        }
        else if (colorName=="LightGray")
        {
            // 211/255 ≈ 0.827 on every channel.
            c=new Color(211F/255F,211F/255F,211F/255F);
        }
        else if (colorName=="MidnightBlue")
        {
            // (25, 25, 112) → about (0.098, 0.098, 0.439). Red and green are equal, so only blue
            // carries the hue.
            c=new Color(25F/255F,25F/255F,112F/255F);
        }
        else if (colorName=="NavyBlue")
        {
            // Blue only, at 128/255 ≈ 0.502.
            c=new Color(0F/255F,0F/255F,128F/255F);
        }
        else if (colorName=="CornflowerBlue")
        {
            // (100, 149, 237) → about (0.392, 0.584, 0.929).
            c=new Color(100F/255F,149F/255F,237F/255F);
        }
        else if (colorName=="DarkSlateBlue")
        {
            // (72, 61, 139) → about (0.282, 0.239, 0.545).
            c=new Color(72F/255F,61F/255F,139F/255F);
        }
        else if (colorName=="SlateBlue")
        {
            // (106, 90, 205) is one step off "SlateBlue3" (105, 89, 205) in red and green, so the
            // two names give slightly different colors.
            c=new Color(106F/255F,90F/255F,205F/255F);
        }
        else if (colorName=="MediumSlateBlue")
        {
            // (123, 104, 238) → about (0.482, 0.408, 0.933). This is close to "SlateBlue2" (122,
            // 103, 238) but not equal to it.
            c=new Color(123F/255F,104F/255F,238F/255F);
        }
        else if (colorName=="LightSlateBlue")
        {
            // Blue at full 255, with red 132/255 ≈ 0.518 and green 112/255 ≈ 0.439. There is no
            // numbered family for this name.
            c=new Color(132F/255F,112F/255F,255F/255F);
        }
        else if (colorName=="MediumBlue")
        {
            // Pure blue at 205/255 ≈ 0.804, identical to "Blue3".
            c=new Color(0F/255F,0F/255F,205F/255F);
        }
        else if (colorName=="RoyalBlue")
        {
            // (65, 105, 225) differs from "RoyalBlue1" (72, 118, 255), so the unnumbered name is
            // not the brightest of its family.
            c=new Color(65F/255F,105F/255F,225F/255F);
        }
        else if (colorName=="Blue")
        {
            // (0, 0, 1), the same as "Blue1".
            c=new Color(0F/255F,0F/255F,255F/255F);
        }
        else if (colorName=="DodgerBlue")
        {
            // (30, 144, 255) → about (0.118, 0.565, 1), repeated by "DodgerBlue1".
            c=new Color(30F/255F,144F/255F,255F/255F);
        }
        else if (colorName=="DeepSkyBlue")
        {
            // (0, 191, 255) → about (0, 0.749, 1), the same as "DeepSkyBlue1".
            c=new Color(0F/255F,191F/255F,255F/255F);
        }
        else if (colorName=="SkyBlue")
        {
            // (135, 206, 235) differs from "SkyBlue1" (135, 206, 255) only in blue: about 0.922
            // against 1.
            c=new Color(135F/255F,206F/255F,235F/255F);
        }
        else if (colorName=="LightSkyBlue")
        {
            // This differs from "SkyBlue" only in blue, 250/255 ≈ 0.980 against 235/255 ≈ 0.922.
            c=new Color(135F/255F,206F/255F,250F/255F);
        }
        else if (colorName=="SteelBlue")
        {
            // (70, 130, 180) → about (0.275, 0.510, 0.706).
            c=new Color(70F/255F,130F/255F,180F/255F);
        }
        else if (colorName=="LightSteelBlue")
        {
            // (176, 196, 222) is dimmer than "LightSteelBlue1" (202, 225, 255).
            c=new Color(176F/255F,196F/255F,222F/255F);
        }
        else if (colorName=="LightBlue")
        {
            // (173, 216, 230) → about (0.678, 0.847, 0.902). "LightBlue1" is (191, 239, 255), a
            // different value.
            c=new Color(173F/255F,216F/255F,230F/255F);
        }
        else if (colorName=="PowderBlue")
        {
            // (176, 224, 230) → about (0.690, 0.878, 0.902). It has no numbered variants.
            c=new Color(176F/255F,224F/255F,230F/255F);
        }
        else if (colorName=="PaleTurquoise")
        {
            // (175, 238, 238) is one red step away from "PaleTurquoise2" (174, 238, 238), so the
            // two names are near-identical but not equal.
            c=new Color(175F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="DarkTurquoise")
        {
            // (0, 206, 209) → about (0, 0.808, 0.820).
            c=new Color(0F/255F,206F/255F,209F/255F);
        }
        else if (colorName=="MediumTurquoise")
        {
            // (72, 209, 204) → about (0.282, 0.820, 0.800).
            c=new Color(72F/255F,209F/255F,204F/255F);
        }
        else if (colorName=="Turquoise")
        {
            // (64, 224, 208) is unrelated in value to "Turquoise1" (0, 245, 255); the numbered
            // family starts from a different color.
            c=new Color(64F/255F,224F/255F,208F/255F);
        }
        else if (colorName=="Cyan")
        {
            // Green and blue at 1, red at 0; identical to "Cyan1".
            c=new Color(0F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="LightCyan")
        {
            // (224, 255, 255) → about (0.878, 1, 1), the same as "LightCyan1".
            c=new Color(224F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="CadetBlue")
        {
            // (95, 158, 160) → about (0.373, 0.620, 0.627). "CadetBlue1" further down is much
            // brighter at (152, 245, 255).
            c=new Color(95F/255F,158F/255F,160F/255F);
        }
        else if (colorName=="MediumAquamarine")
        {
            // (102, 205, 170) → (0.4, 0.804, 0.667), identical to "Aquamarine3".
            c=new Color(102F/255F,205F/255F,170F/255F);
        }
        else if (colorName=="Aquamarine")
        {
            // (127, 255, 212) → about (0.498, 1, 0.831), repeated by "Aquamarine1".
            c=new Color(127F/255F,255F/255F,212F/255F);
        }
        else if (colorName=="DarkGreen")
        {
            // Green only, at 100/255 ≈ 0.392.
            c=new Color(0F/255F,100F/255F,0F/255F);
        }
        else if (colorName=="DarkOliveGreen")
        {
            // (85, 107, 47) → about (0.333, 0.420, 0.184); "DarkOliveGreen1" is far lighter at
            // (202, 255, 112).
            c=new Color(85F/255F,107F/255F,47F/255F);
        }
        else if (colorName=="DarkSeaGreen")
        {
            // (143, 188, 143) → about (0.561, 0.737, 0.561). "DarkSeaGreen4" is the darker (105,
            // 139, 105).
            c=new Color(143F/255F,188F/255F,143F/255F);
        }
        else if (colorName=="SeaGreen")
        {
            // (46, 139, 87) → about (0.180, 0.545, 0.341), the same triple as "SeaGreen4", not
            // "SeaGreen1".
            c=new Color(46F/255F,139F/255F,87F/255F);
        }
        else if (colorName=="MediumSeaGreen")
        {
            // (60, 179, 113) → about (0.235, 0.702, 0.443).
            c=new Color(60F/255F,179F/255F,113F/255F);
        }
        else if (colorName=="LightSeaGreen")
        {
            // (32, 178, 170) → about (0.125, 0.698, 0.667).
            c=new Color(32F/255F,178F/255F,170F/255F);
        }
        else if (colorName=="PaleGreen")
        {
            // (152, 251, 152) is close to but not equal to "PaleGreen1" (154, 255, 154).
            c=new Color(152F/255F,251F/255F,152F/255F);
        }
        else if (colorName=="SpringGreen")
        {
            // (0, 255, 127) → about (0, 1, 0.498), identical to "SpringGreen1".
            c=new Color(0F/255F,255F/255F,127F/255F);
        }
        else if (colorName=="LawnGreen")
        {
            // (124, 252, 0) → about (0.486, 0.988, 0).
            c=new Color(124F/255F,252F/255F,0F/255F);
        }
        else if (colorName=="Green")
        {
            // (0, 1, 0), the same as "Green1". Note that "DarkGreen" above uses 100 for green, not
            // a numbered shade.
            c=new Color(0F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="Chartreuse")
        {
            // (127, 255, 0) → about (0.498, 1, 0), repeated by "Chartreuse1".
            c=new Color(127F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="MedSpringGreen")
        {
            // This abbreviated literal is the only spelling the chain accepts for this color, so a
            // longer spelling returns white.
            c=new Color(0F/255F,250F/255F,154F/255F);
        }
        else if (colorName=="GreenYellow")
        {
            // (173, 255, 47) → about (0.678, 1, 0.184).
            c=new Color(173F/255F,255F/255F,47F/255F);
        }
        else if (colorName=="LimeGreen")
        {
            // (50, 205, 50) → about (0.196, 0.804, 0.196).
            c=new Color(50F/255F,205F/255F,50F/255F);
        }
        else if (colorName=="YellowGreen")
        {
            // (154, 205, 50) → about (0.604, 0.804, 0.196), identical to "OliveDrab3".
            c=new Color(154F/255F,205F/255F,50F/255F);
        }
        else if (colorName=="ForestGreen")
        {
            // (34, 139, 34) → about (0.133, 0.545, 0.133).
            c=new Color(34F/255F,139F/255F,34F/255F);
        }
        else if (colorName=="OliveDrab")
        {
            // (107, 142, 35) is close to "OliveDrab4" (105, 139, 34) but not equal to it.
            c=new Color(107F/255F,142F/255F,35F/255F);
        }
        else if (colorName=="DarkKhaki")
        {
            // (189, 183, 107) → about (0.741, 0.718, 0.420). There is a "Khaki1" to "Khaki4"
            // family further down but no plain "Khaki" branch.
            c=new Color(189F/255F,183F/255F,107F/255F);
        }
        else if (colorName=="PaleGoldenrod")
        {
            // (238, 232, 170) → about (0.933, 0.910, 0.667).
            c=new Color(238F/255F,232F/255F,170F/255F);
        }
        else if (colorName=="LtGoldenrodYello")
        {
            // This abbreviated literal must be matched exactly, so a fully spelled name falls
            // through to white. (250, 250, 210) → about (0.980, 0.980, 0.824).
            c=new Color(250F/255F,250F/255F,210F/255F);
        }
        else if (colorName=="LightYellow")
        {
            // (255, 255, 224) → about (1, 1, 0.878), the same as "LightYellow1".
            c=new Color(255F/255F,255F/255F,224F/255F);
        }
        else if (colorName=="Yellow")
        {
            // (1, 1, 0), repeated by "Yellow1".
            c=new Color(255F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="Gold")
        {
            // (255, 215, 0) → about (1, 0.843, 0), identical to "Gold1".
            c=new Color(255F/255F,215F/255F,0F/255F);
        }
        else if (colorName=="LightGoldenrod")
        {
            // (238, 221, 130) is close to "LightGoldenrod2" (238, 220, 130) but not equal;
            // "LightGoldenrod1" is brighter at (255, 236, 139).
            c=new Color(238F/255F,221F/255F,130F/255F);
        }
        else if (colorName=="Goldenrod")
        {
            // (218, 165, 32) → about (0.855, 0.647, 0.125).
            c=new Color(218F/255F,165F/255F,32F/255F);
        }
        else if (colorName=="DarkGoldenrod")
        {
            // (184, 134, 11) → about (0.722, 0.525, 0.043).
            c=new Color(184F/255F,134F/255F,11F/255F);
        }
        else if (colorName=="RosyBrown")
        {
            // (188, 143, 143) → about (0.737, 0.561, 0.561).
            c=new Color(188F/255F,143F/255F,143F/255F);
        }
        else if (colorName=="IndianRed")
        {
            // (205, 92, 92) → about (0.804, 0.361, 0.361). "IndianRed1" is (255, 106, 106).
            c=new Color(205F/255F,92F/255F,92F/255F);
        }
        else if (colorName=="SaddleBrown")
        {
            // (139, 69, 19) → about (0.545, 0.271, 0.075), the same triple as "Chocolate4".
            c=new Color(139F/255F,69F/255F,19F/255F);
        }
        else if (colorName=="Sienna")
        {
            // (160, 82, 45) → about (0.627, 0.322, 0.176).
            c=new Color(160F/255F,82F/255F,45F/255F);
        }
        else if (colorName=="Peru")
        {
            // (205, 133, 63) → about (0.804, 0.522, 0.247), identical to "Tan3".
            c=new Color(205F/255F,133F/255F,63F/255F);
        }
        else if (colorName=="Burlywood")
        {
            // The second word is lowercase in this literal, so "BurlyWood" with a capital W does
            // not match and returns white.
            c=new Color(222F/255F,184F/255F,135F/255F);
        }
        else if (colorName=="Beige")
        {
            // (245, 245, 220) → about (0.961, 0.961, 0.863).
            c=new Color(245F/255F,245F/255F,220F/255F);
        }
        else if (colorName=="Wheat")
        {
            // (245, 222, 179) differs from "Wheat1" (255, 231, 186).
            c=new Color(245F/255F,222F/255F,179F/255F);
        }
        else if (colorName=="SandyBrown")
        {
            // (244, 164, 96) → about (0.957, 0.643, 0.376).
            c=new Color(244F/255F,164F/255F,96F/255F);
        }
        else if (colorName=="Tan")
        {
            // (210, 180, 140) is unlike "Tan1" (255, 165, 79); the numbered family follows other
            // values.
            c=new Color(210F/255F,180F/255F,140F/255F);
        }
        else if (colorName=="Chocolate")
        {
            // (210, 105, 30) → about (0.824, 0.412, 0.118).
            c=new Color(210F/255F,105F/255F,30F/255F);
        }
        else if (colorName=="Firebrick")
        {
            // The second part of this literal is lowercase, so "FireBrick" returns white. (178,
            // 34, 34) → about (0.698, 0.133, 0.133).
            c=new Color(178F/255F,34F/255F,34F/255F);
        }
        else if (colorName=="Brown")
        {
            // (165, 42, 42) → about (0.647, 0.165, 0.165). "Brown1" is the brighter (255, 64, 64).
            c=new Color(165F/255F,42F/255F,42F/255F);
        }
        else if (colorName=="DarkSalmon")
        {
            // (233, 150, 122) → about (0.914, 0.588, 0.478).
            c=new Color(233F/255F,150F/255F,122F/255F);
        }
        else if (colorName=="Salmon")
        {
            // (250, 128, 114) differs from "Salmon1" (255, 140, 105).
            c=new Color(250F/255F,128F/255F,114F/255F);
        }
        else if (colorName=="LightSalmon")
        {
            // (255, 160, 122) → about (1, 0.627, 0.478), repeated by "LightSalmon1".
            c=new Color(255F/255F,160F/255F,122F/255F);
        }
        else if (colorName=="Orange")
        {
            // (255, 165, 0) → about (1, 0.647, 0), identical to "Orange1".
            c=new Color(255F/255F,165F/255F,0F/255F);
        }
        else if (colorName=="DarkOrange")
        {
            // (255, 140, 0) differs from "DarkOrange1" (255, 127, 0).
            c=new Color(255F/255F,140F/255F,0F/255F);
        }
        else if (colorName=="Coral")
        {
            // (255, 127, 80) differs from "Coral1" (255, 114, 86).
            c=new Color(255F/255F,127F/255F,80F/255F);
        }
        else if (colorName=="LightCoral")
        {
            // (240, 128, 128) → about (0.941, 0.502, 0.502).
            c=new Color(240F/255F,128F/255F,128F/255F);
        }
        else if (colorName=="Tomato")
        {
            // (255, 99, 71) → about (1, 0.388, 0.278), the same as "Tomato1".
            c=new Color(255F/255F,99F/255F,71F/255F);
        }
        else if (colorName=="OrangeRed")
        {
            // (255, 69, 0) → about (1, 0.271, 0), the same as "OrangeRed1".
            c=new Color(255F/255F,69F/255F,0F/255F);
        }
        else if (colorName=="Red")
        {
            // (1, 0, 0), identical to "Red1".
            c=new Color(255F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="HotPink")
        {
            // (255, 105, 180) is five green steps below "HotPink1" (255, 110, 180).
            c=new Color(255F/255F,105F/255F,180F/255F);
        }
        else if (colorName=="DeepPink")
        {
            // (255, 20, 147) → about (1, 0.078, 0.576), repeated by "DeepPink1".
            c=new Color(255F/255F,20F/255F,147F/255F);
        }
        else if (colorName=="Pink")
        {
            // (255, 192, 203) is not the same as "Pink1" (255, 181, 197).
            c=new Color(255F/255F,192F/255F,203F/255F);
        }
        else if (colorName=="LightPink")
        {
            // (255, 182, 193) differs from "LightPink1" (255, 174, 185).
            c=new Color(255F/255F,182F/255F,193F/255F);
        }
        else if (colorName=="PaleVioletRed")
        {
            // (219, 112, 147) → about (0.859, 0.439, 0.576).
            c=new Color(219F/255F,112F/255F,147F/255F);
        }
        else if (colorName=="Maroon")
        {
            // (176, 48, 96) → about (0.690, 0.188, 0.376).
            c=new Color(176F/255F,48F/255F,96F/255F);
        }
        else if (colorName=="MediumVioletRed")
        {
            // (199, 21, 133) → about (0.780, 0.082, 0.522).
            c=new Color(199F/255F,21F/255F,133F/255F);
        }
        else if (colorName=="VioletRed")
        {
            // (208, 32, 144) → about (0.816, 0.125, 0.565).
            c=new Color(208F/255F,32F/255F,144F/255F);
        }
        else if (colorName=="Magenta")
        {
            // Red and blue at 1, green at 0, identical to "Magenta1".
            c=new Color(255F/255F,0F/255F,255F/255F);
        }
        else if (colorName=="Violet")
        {
            // (238, 130, 238) → about (0.933, 0.510, 0.933). There are no numbered variants of
            // this name.
            c=new Color(238F/255F,130F/255F,238F/255F);
        }
        else if (colorName=="Plum")
        {
            // (221, 160, 221) is dimmer than "Plum1" (255, 187, 255).
            c=new Color(221F/255F,160F/255F,221F/255F);
        }
        else if (colorName=="Orchid")
        {
            // (218, 112, 214) → about (0.855, 0.439, 0.839).
            c=new Color(218F/255F,112F/255F,214F/255F);
        }
        else if (colorName=="MediumOrchid")
        {
            // (186, 85, 211) → about (0.729, 0.333, 0.827).
            c=new Color(186F/255F,85F/255F,211F/255F);
        }
        else if (colorName=="DarkOrchid")
        {
            // (153, 50, 204) is one step off "DarkOrchid3" (154, 50, 205) in red and blue.
            c=new Color(153F/255F,50F/255F,204F/255F);
        }
        else if (colorName=="DarkViolet")
        {
            // (148, 0, 211) → about (0.580, 0, 0.827).
            c=new Color(148F/255F,0F/255F,211F/255F);
        }
        else if (colorName=="BlueViolet")
        {
            // (138, 43, 226) → about (0.541, 0.169, 0.886).
            c=new Color(138F/255F,43F/255F,226F/255F);
        }
        else if (colorName=="Purple")
        {
            // (160, 32, 240) → about (0.627, 0.125, 0.941).
            c=new Color(160F/255F,32F/255F,240F/255F);
        }
        else if (colorName=="MediumPurple")
        {
            // (147, 112, 219) → about (0.576, 0.439, 0.859).
            c=new Color(147F/255F,112F/255F,219F/255F);
        }
        else if (colorName=="Thistle")
        {
            // This is the last unnumbered name before the numbered families. (216, 191, 216) →
            // about (0.847, 0.749, 0.847).
            c=new Color(216F/255F,191F/255F,216F/255F);
        }
        else if (colorName=="Snow1")
        {
            // Numbered families start here, four shades per base name. In this family the
            // brightest channel steps 255, 238, 205, 139, i.e. about 1, 0.933, 0.804, 0.545;
            // "Snow1" repeats plain "Snow".
            c=new Color(255F/255F,250F/255F,250F/255F);
        }
        else if (colorName=="Snow2")
        {
            // The second shade scales down unevenly: red 238 but green and blue 233, about (0.933,
            // 0.914, 0.914).
            c=new Color(238F/255F,233F/255F,233F/255F);
        }
        else if (colorName=="Snow3")
        {
            c=new Color(205F/255F,201F/255F,201F/255F);
        }
        else if (colorName=="Snow4")
        {
            // The darkest shade of the family: (139, 137, 137) → about (0.545, 0.537, 0.537).
            c=new Color(139F/255F,137F/255F,137F/255F);
        }
        else if (colorName=="Seashell1")
        {
            // (255, 245, 238) → about (1, 0.961, 0.933), equal to plain "Seashell".
            c=new Color(255F/255F,245F/255F,238F/255F);
        }
        else if (colorName=="Seashell2")
        {
            c=new Color(238F/255F,229F/255F,222F/255F);
        }
        else if (colorName=="Seashell3")
        {
            c=new Color(205F/255F,197F/255F,191F/255F);
        }
        else if (colorName=="Seashell4")
        {
            c=new Color(139F/255F,134F/255F,130F/255F);
        }
        else if (colorName=="AntiqueWhite1")
        {
            // Unlike most families, this "1" shade differs from the plain name, (255, 239, 219)
            // against (250, 235, 215).
            c=new Color(255F/255F,239F/255F,219F/255F);
        }
        else if (colorName=="AntiqueWhite2")
        {
            c=new Color(238F/255F,223F/255F,204F/255F);
        }
        else if (colorName=="AntiqueWhite3")
        {
            c=new Color(205F/255F,192F/255F,176F/255F);
        }
        else if (colorName=="AntiqueWhite4")
        {
            // (139, 131, 120) → about (0.545, 0.514, 0.471).
            c=new Color(139F/255F,131F/255F,120F/255F);
        }
        else if (colorName=="Bisque1")
        {
            // Equal to plain "Bisque", so the two names give the same color.
            c=new Color(255F/255F,228F/255F,196F/255F);
        }
        else if (colorName=="Bisque2")
        {
            c=new Color(238F/255F,213F/255F,183F/255F);
        }
        else if (colorName=="Bisque3")
        {
            c=new Color(205F/255F,183F/255F,158F/255F);
        }
        else if (colorName=="Bisque4")
        {
            c=new Color(139F/255F,125F/255F,107F/255F);
        }
        else if (colorName=="PeachPuff1")
        {
            // Equal to plain "PeachPuff", (255, 218, 185).
            c=new Color(255F/255F,218F/255F,185F/255F);
        }
        else if (colorName=="PeachPuff2")
        {
            c=new Color(238F/255F,203F/255F,173F/255F);
        }
        else if (colorName=="PeachPuff3")
        {
            c=new Color(205F/255F,175F/255F,149F/255F);
        }
        else if (colorName=="PeachPuff4")
        {
            c=new Color(139F/255F,119F/255F,101F/255F);
        }
        else if (colorName=="NavajoWhite1")
        {
            // Equal to plain "NavajoWhite", (255, 222, 173).
            c=new Color(255F/255F,222F/255F,173F/255F);
        }
        else if (colorName=="NavajoWhite2")
        {
            c=new Color(238F/255F,207F/255F,161F/255F);
        }
        else if (colorName=="NavajoWhite3")
        {
            c=new Color(205F/255F,179F/255F,139F/255F);
        }
        else if (colorName=="NavajoWhite4")
        {
            // (139, 121, 94) → about (0.545, 0.475, 0.369).
            c=new Color(139F/255F,121F/255F,94F/255F);
        }
        else if (colorName=="LemonChiffon1")
        {
            // Equal to plain "LemonChiffon", (255, 250, 205).
            c=new Color(255F/255F,250F/255F,205F/255F);
        }
        else if (colorName=="LemonChiffon2")
        {
            c=new Color(238F/255F,233F/255F,191F/255F);
        }
        else if (colorName=="LemonChiffon3")
        {
            c=new Color(205F/255F,201F/255F,165F/255F);
        }
        else if (colorName=="LemonChiffon4")
        {
            c=new Color(139F/255F,137F/255F,112F/255F);
        }
        else if (colorName=="Cornsilk1")
        {
            // Equal to plain "Cornsilk", (255, 248, 220).
            c=new Color(255F/255F,248F/255F,220F/255F);
        }
        else if (colorName=="Cornsilk2")
        {
            c=new Color(238F/255F,232F/255F,205F/255F);
        }
        else if (colorName=="Cornsilk3")
        {
            c=new Color(205F/255F,200F/255F,177F/255F);
        }
        else if (colorName=="Cornsilk4")
        {
            c=new Color(139F/255F,136F/255F,120F/255F);
        }
        else if (colorName=="Ivory1")
        {
            // Equal to plain "Ivory": red and green 1, blue about 0.941.
            c=new Color(255F/255F,255F/255F,240F/255F);
        }
        else if (colorName=="Ivory2")
        {
            c=new Color(238F/255F,238F/255F,224F/255F);
        }
        else if (colorName=="Ivory3")
        {
            c=new Color(205F/255F,205F/255F,193F/255F);
        }
        else if (colorName=="Ivory4")
        {
            // (139, 139, 131) → about (0.545, 0.545, 0.514).
            c=new Color(139F/255F,139F/255F,131F/255F);
        }
        else if (colorName=="Honeydew1")
        {
            // Equal to plain "Honeydew", (240, 255, 240).
            c=new Color(240F/255F,255F/255F,240F/255F);
        }
        else if (colorName=="Honeydew2")
        {
            c=new Color(224F/255F,238F/255F,224F/255F);
        }
        else if (colorName=="Honeydew3")
        {
            c=new Color(193F/255F,205F/255F,193F/255F);
        }
        else if (colorName=="Honeydew4")
        {
            c=new Color(131F/255F,139F/255F,131F/255F);
        }
        else if (colorName=="LavenderBlush1")
        {
            // Equal to plain "LavenderBlush", (255, 240, 245).
            c=new Color(255F/255F,240F/255F,245F/255F);
        }
        else if (colorName=="LavenderBlush2")
        {
            c=new Color(238F/255F,224F/255F,229F/255F);
        }
        else if (colorName=="LavenderBlush3")
        {
            c=new Color(205F/255F,193F/255F,197F/255F);
        }
        else if (colorName=="LavenderBlush4")
        {
            c=new Color(139F/255F,131F/255F,134F/255F);
        }
        else if (colorName=="MistyRose1")
        {
            // Equal to plain "MistyRose", (255, 228, 225).
            c=new Color(255F/255F,228F/255F,225F/255F);
        }
        else if (colorName=="MistyRose2")
        {
            c=new Color(238F/255F,213F/255F,210F/255F);
        }
        else if (colorName=="MistyRose3")
        {
            c=new Color(205F/255F,183F/255F,181F/255F);
        }
        else if (colorName=="MistyRose4")
        {
            c=new Color(139F/255F,125F/255F,123F/255F);
        }
        else if (colorName=="Azure1")
        {
            // Equal to plain "Azure", (240, 255, 255).
            c=new Color(240F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="Azure2")
        {
            c=new Color(224F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="Azure3")
        {
            c=new Color(193F/255F,205F/255F,205F/255F);
        }
        else if (colorName=="Azure4")
        {
            c=new Color(131F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="SlateBlue1")
        {
            // (131, 111, 255) is not equal to plain "SlateBlue" (106, 90, 205), nor to
            // "LightSlateBlue" (132, 112, 255).
            c=new Color(131F/255F,111F/255F,255F/255F);
        }
        else if (colorName=="SlateBlue2")
        {
            c=new Color(122F/255F,103F/255F,238F/255F);
        }
        else if (colorName=="SlateBlue3")
        {
            c=new Color(105F/255F,89F/255F,205F/255F);
        }
        else if (colorName=="SlateBlue4")
        {
            c=new Color(71F/255F,60F/255F,139F/255F);
        }
        else if (colorName=="RoyalBlue1")
        {
            // (72, 118, 255) → about (0.282, 0.463, 1), brighter than plain "RoyalBlue".
            c=new Color(72F/255F,118F/255F,255F/255F);
        }
        else if (colorName=="RoyalBlue2")
        {
            c=new Color(67F/255F,110F/255F,238F/255F);
        }
        else if (colorName=="RoyalBlue3")
        {
            c=new Color(58F/255F,95F/255F,205F/255F);
        }
        else if (colorName=="RoyalBlue4")
        {
            c=new Color(39F/255F,64F/255F,139F/255F);
        }
        else if (colorName=="Blue1")
        {
            // (0, 0, 1), identical to plain "Blue".
            c=new Color(0F/255F,0F/255F,255F/255F);
        }
        else if (colorName=="Blue2")
        {
            // The blue channel steps 255, 238, 205, 139 across "Blue1" to "Blue4", i.e. about 1,
            // 0.933, 0.804, 0.545.
            c=new Color(0F/255F,0F/255F,238F/255F);
        }
        else if (colorName=="Blue3")
        {
            // Same value as "MediumBlue".
            c=new Color(0F/255F,0F/255F,205F/255F);
        }
        else if (colorName=="Blue4")
        {
            // Same value as "DarkBlue" near the end of the chain.
            c=new Color(0F/255F,0F/255F,139F/255F);
        }
        else if (colorName=="DodgerBlue1")
        {
            // Equal to plain "DodgerBlue".
            c=new Color(30F/255F,144F/255F,255F/255F);
        }
        else if (colorName=="DodgerBlue2")
        {
            c=new Color(28F/255F,134F/255F,238F/255F);
        }
        else if (colorName=="DodgerBlue3")
        {
            c=new Color(24F/255F,116F/255F,205F/255F);
        }
        else if (colorName=="DodgerBlue4")
        {
            c=new Color(16F/255F,78F/255F,139F/255F);
        }
        else if (colorName=="SteelBlue1")
        {
            // (99, 184, 255) → about (0.388, 0.722, 1); plain "SteelBlue" is the darker (70, 130,
            // 180).
            c=new Color(99F/255F,184F/255F,255F/255F);
        }
        else if (colorName=="SteelBlue2")
        {
            c=new Color(92F/255F,172F/255F,238F/255F);
        }
        else if (colorName=="SteelBlue3")
        {
            c=new Color(79F/255F,148F/255F,205F/255F);
        }
        else if (colorName=="SteelBlue4")
        {
            c=new Color(54F/255F,100F/255F,139F/255F);
        }
        else if (colorName=="DeepSkyBlue1")
        {
            // Equal to plain "DeepSkyBlue".
            c=new Color(0F/255F,191F/255F,255F/255F);
        }
        else if (colorName=="DeepSkyBlue2")
        {
            c=new Color(0F/255F,178F/255F,238F/255F);
        }
        else if (colorName=="DeepSkyBlue3")
        {
            c=new Color(0F/255F,154F/255F,205F/255F);
        }
        else if (colorName=="DeepSkyBlue4")
        {
            c=new Color(0F/255F,104F/255F,139F/255F);
        }
        else if (colorName=="SkyBlue1")
        {
            // This differs from plain "SkyBlue" only in blue, 255 against 235.
            c=new Color(135F/255F,206F/255F,255F/255F);
        }
        else if (colorName=="SkyBlue2")
        {
            c=new Color(126F/255F,192F/255F,238F/255F);
        }
        else if (colorName=="SkyBlue3")
        {
            c=new Color(108F/255F,166F/255F,205F/255F);
        }
        else if (colorName=="SkyBlue4")
        {
            c=new Color(74F/255F,112F/255F,139F/255F);
        }
        else if (colorName=="LightSkyBlue1")
        {
            // (176, 226, 255) → about (0.690, 0.886, 1).
            c=new Color(176F/255F,226F/255F,255F/255F);
        }
        else if (colorName=="LightSkyBlue2")
        {
            c=new Color(164F/255F,211F/255F,238F/255F);
        }
        else if (colorName=="LightSkyBlue3")
        {
            c=new Color(141F/255F,182F/255F,205F/255F);
        }
        else if (colorName=="LightSkyBlue4")
        {
            c=new Color(96F/255F,123F/255F,139F/255F);
        }
        else if (colorName=="SlateGray1")
        {
            // (198, 226, 255) → about (0.776, 0.886, 1); the plain "SlateGray" is the much darker
            // (112, 128, 144).
            c=new Color(198F/255F,226F/255F,255F/255F);
        }
        else if (colorName=="SlateGray2")
        {
            c=new Color(185F/255F,211F/255F,238F/255F);
        }
        else if (colorName=="SlateGray3")
        {
            c=new Color(159F/255F,182F/255F,205F/255F);
        }
        else if (colorName=="SlateGray4")
        {
            c=new Color(108F/255F,123F/255F,139F/255F);
        }
        else if (colorName=="LightSteelBlue1")
        {
            // (202, 225, 255) → about (0.792, 0.882, 1).
            c=new Color(202F/255F,225F/255F,255F/255F);
        }
        else if (colorName=="LightSteelBlue2")
        {
            c=new Color(188F/255F,210F/255F,238F/255F);
        }
        else if (colorName=="LightSteelBlue3")
        {
            c=new Color(162F/255F,181F/255F,205F/255F);
        }
        else if (colorName=="LightSteelBlue4")
        {
            c=new Color(110F/255F,123F/255F,139F/255F);
        }
        else if (colorName=="LightBlue1")
        {
            // (191, 239, 255) → about (0.749, 0.937, 1).
            c=new Color(191F/255F,239F/255F,255F/255F);
        }
        else if (colorName=="LightBlue2")
        {
            c=new Color(178F/255F,223F/255F,238F/255F);
        }
        else if (colorName=="LightBlue3")
        {
            c=new Color(154F/255F,192F/255F,205F/255F);
        }
        else if (colorName=="LightBlue4")
        {
            c=new Color(104F/255F,131F/255F,139F/255F);
        }
        else if (colorName=="LightCyan1")
        {
            // Equal to plain "LightCyan".
            c=new Color(224F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="LightCyan2")
        {
            c=new Color(209F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="LightCyan3")
        {
            c=new Color(180F/255F,205F/255F,205F/255F);
        }
        else if (colorName=="LightCyan4")
        {
            c=new Color(122F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="PaleTurquoise1")
        {
            // (187, 255, 255) → about (0.733, 1, 1).
            c=new Color(187F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="PaleTurquoise2")
        {
            c=new Color(174F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="PaleTurquoise3")
        {
            c=new Color(150F/255F,205F/255F,205F/255F);
        }
        else if (colorName=="PaleTurquoise4")
        {
            c=new Color(102F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="CadetBlue1")
        {
            // (152, 245, 255) → about (0.596, 0.961, 1).
            c=new Color(152F/255F,245F/255F,255F/255F);
        }
        else if (colorName=="CadetBlue2")
        {
            c=new Color(142F/255F,229F/255F,238F/255F);
        }
        else if (colorName=="CadetBlue3")
        {
            c=new Color(122F/255F,197F/255F,205F/255F);
        }
        else if (colorName=="CadetBlue4")
        {
            c=new Color(83F/255F,134F/255F,139F/255F);
        }
        else if (colorName=="Turquoise1")
        {
            // (0, 245, 255) → about (0, 0.961, 1); plain "Turquoise" is a different color.
            c=new Color(0F/255F,245F/255F,255F/255F);
        }
        else if (colorName=="Turquoise2")
        {
            c=new Color(0F/255F,229F/255F,238F/255F);
        }
        else if (colorName=="Turquoise3")
        {
            c=new Color(0F/255F,197F/255F,205F/255F);
        }
        else if (colorName=="Turquoise4")
        {
            c=new Color(0F/255F,134F/255F,139F/255F);
        }
        else if (colorName=="Cyan1")
        {
            // Equal to plain "Cyan".
            c=new Color(0F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="Cyan2")
        {
            c=new Color(0F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="Cyan3")
        {
            c=new Color(0F/255F,205F/255F,205F/255F);
        }
        else if (colorName=="Cyan4")
        {
            // Same value as "DarkCyan".
            c=new Color(0F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="DarkSlateGray1")
        {
            // (151, 255, 255) → about (0.592, 1, 1), far brighter than plain "DarkSlateGray".
            c=new Color(151F/255F,255F/255F,255F/255F);
        }
        else if (colorName=="DarkSlateGray2")
        {
            c=new Color(141F/255F,238F/255F,238F/255F);
        }
        else if (colorName=="DarkSlateGray3")
        {
            c=new Color(121F/255F,205F/255F,205F/255F);
        }
        else if (colorName=="DarkSlateGray4")
        {
            c=new Color(82F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="Aquamarine1")
        {
            // Equal to plain "Aquamarine".
            c=new Color(127F/255F,255F/255F,212F/255F);
        }
        else if (colorName=="Aquamarine2")
        {
            c=new Color(118F/255F,238F/255F,198F/255F);
        }
        else if (colorName=="Aquamarine3")
        {
            // Same value as "MediumAquamarine".
            c=new Color(102F/255F,205F/255F,170F/255F);
        }
        else if (colorName=="Aquamarine4")
        {
            c=new Color(69F/255F,139F/255F,116F/255F);
        }
        else if (colorName=="DarkSeaGreen1")
        {
            // (193, 255, 193) → about (0.757, 1, 0.757).
            c=new Color(193F/255F,255F/255F,193F/255F);
        }
        else if (colorName=="DarkSeaGreen2")
        {
            c=new Color(180F/255F,238F/255F,180F/255F);
        }
        else if (colorName=="DarkSeaGreen3")
        {
            c=new Color(155F/255F,205F/255F,155F/255F);
        }
        else if (colorName=="DarkSeaGreen4")
        {
            c=new Color(105F/255F,139F/255F,105F/255F);
        }
        else if (colorName=="SeaGreen1")
        {
            // (84, 255, 159) → about (0.329, 1, 0.624).
            c=new Color(84F/255F,255F/255F,159F/255F);
        }
        else if (colorName=="SeaGreen2")
        {
            c=new Color(78F/255F,238F/255F,148F/255F);
        }
        else if (colorName=="SeaGreen3")
        {
            c=new Color(67F/255F,205F/255F,128F/255F);
        }
        else if (colorName=="SeaGreen4")
        {
            // Same value as plain "SeaGreen".
            c=new Color(46F/255F,139F/255F,87F/255F);
        }
        else if (colorName=="PaleGreen1")
        {
            // (154, 255, 154) → about (0.604, 1, 0.604).
            c=new Color(154F/255F,255F/255F,154F/255F);
        }
        else if (colorName=="PaleGreen2")
        {
            // Same value as "LightGreen" near the end of the chain.
            c=new Color(144F/255F,238F/255F,144F/255F);
        }
        else if (colorName=="PaleGreen3")
        {
            c=new Color(124F/255F,205F/255F,124F/255F);
        }
        else if (colorName=="PaleGreen4")
        {
            c=new Color(84F/255F,139F/255F,84F/255F);
        }
        else if (colorName=="SpringGreen1")
        {
            // Equal to plain "SpringGreen".
            c=new Color(0F/255F,255F/255F,127F/255F);
        }
        else if (colorName=="SpringGreen2")
        {
            c=new Color(0F/255F,238F/255F,118F/255F);
        }
        else if (colorName=="SpringGreen3")
        {
            c=new Color(0F/255F,205F/255F,102F/255F);
        }
        else if (colorName=="SpringGreen4")
        {
            c=new Color(0F/255F,139F/255F,69F/255F);
        }
        else if (colorName=="Green1")
        {
            // Equal to plain "Green", (0, 1, 0).
            c=new Color(0F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="Green2")
        {
            c=new Color(0F/255F,238F/255F,0F/255F);
        }
        else if (colorName=="Green3")
        {
            c=new Color(0F/255F,205F/255F,0F/255F);
        }
        else if (colorName=="Green4")
        {
            // Green at 139/255 ≈ 0.545 only. Plain "DarkGreen" uses 100 and so is darker.
            c=new Color(0F/255F,139F/255F,0F/255F);
        }
        else if (colorName=="Chartreuse1")
        {
            // Equal to plain "Chartreuse".
            c=new Color(127F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="Chartreuse2")
        {
            c=new Color(118F/255F,238F/255F,0F/255F);
        }
        else if (colorName=="Chartreuse3")
        {
            c=new Color(102F/255F,205F/255F,0F/255F);
        }
        else if (colorName=="Chartreuse4")
        {
            c=new Color(69F/255F,139F/255F,0F/255F);
        }
        else if (colorName=="OliveDrab1")
        {
            // (192, 255, 62) → about (0.753, 1, 0.243).
            c=new Color(192F/255F,255F/255F,62F/255F);
        }
        else if (colorName=="OliveDrab2")
        {
            c=new Color(179F/255F,238F/255F,58F/255F);
        }
        else if (colorName=="OliveDrab3")
        {
            // Same value as "YellowGreen".
            c=new Color(154F/255F,205F/255F,50F/255F);
        }
        else if (colorName=="OliveDrab4")
        {
            c=new Color(105F/255F,139F/255F,34F/255F);
        }
        else if (colorName=="DarkOliveGreen1")
        {
            // (202, 255, 112) → about (0.792, 1, 0.439).
            c=new Color(202F/255F,255F/255F,112F/255F);
        }
        else if (colorName=="DarkOliveGreen2")
        {
            c=new Color(188F/255F,238F/255F,104F/255F);
        }
        else if (colorName=="DarkOliveGreen3")
        {
            c=new Color(162F/255F,205F/255F,90F/255F);
        }
        else if (colorName=="DarkOliveGreen4")
        {
            c=new Color(110F/255F,139F/255F,61F/255F);
        }
        else if (colorName=="Khaki1")
        {
            // This family has no plain "Khaki" branch above, so the bare name returns white while
            // "Khaki1" to "Khaki4" resolve.
            c=new Color(255F/255F,246F/255F,143F/255F);
        }
        else if (colorName=="Khaki2")
        {
            c=new Color(238F/255F,230F/255F,133F/255F);
        }
        else if (colorName=="Khaki3")
        {
            c=new Color(205F/255F,198F/255F,115F/255F);
        }
        else if (colorName=="Khaki4")
        {
            c=new Color(139F/255F,134F/255F,78F/255F);
        }
        else if (colorName=="LightGoldenrod1")
        {
            // (255, 236, 139) → about (1, 0.925, 0.545).
            c=new Color(255F/255F,236F/255F,139F/255F);
        }
        else if (colorName=="LightGoldenrod2")
        {
            c=new Color(238F/255F,220F/255F,130F/255F);
        }
        else if (colorName=="LightGoldenrod3")
        {
            c=new Color(205F/255F,190F/255F,112F/255F);
        }
        else if (colorName=="LightGoldenrod4")
        {
            c=new Color(139F/255F,129F/255F,76F/255F);
        }
        else if (colorName=="LightYellow1")
        {
            // Equal to plain "LightYellow".
            c=new Color(255F/255F,255F/255F,224F/255F);
        }
        else if (colorName=="LightYellow2")
        {
            c=new Color(238F/255F,238F/255F,209F/255F);
        }
        else if (colorName=="LightYellow3")
        {
            c=new Color(205F/255F,205F/255F,180F/255F);
        }
        else if (colorName=="LightYellow4")
        {
            c=new Color(139F/255F,139F/255F,122F/255F);
        }
        else if (colorName=="Yellow1")
        {
            // Equal to plain "Yellow".
            c=new Color(255F/255F,255F/255F,0F/255F);
        }
        else if (colorName=="Yellow2")
        {
            c=new Color(238F/255F,238F/255F,0F/255F);
        }
        else if (colorName=="Yellow3")
        {
            c=new Color(205F/255F,205F/255F,0F/255F);
        }
        else if (colorName=="Yellow4")
        {
            c=new Color(139F/255F,139F/255F,0F/255F);
        }
        else if (colorName=="Gold1")
        {
            // Equal to plain "Gold".
            c=new Color(255F/255F,215F/255F,0F/255F);
        }
        else if (colorName=="Gold2")
        {
            c=new Color(238F/255F,201F/255F,0F/255F);
        }
        else if (colorName=="Gold3")
        {
            c=new Color(205F/255F,173F/255F,0F/255F);
        }
        else if (colorName=="Gold4")
        {
            c=new Color(139F/255F,117F/255F,0F/255F);
        }
        else if (colorName=="Goldenrod1")
        {
            // (255, 193, 37) → about (1, 0.757, 0.145).
            c=new Color(255F/255F,193F/255F,37F/255F);
        }
        else if (colorName=="Goldenrod2")
        {
            c=new Color(238F/255F,180F/255F,34F/255F);
        }
        else if (colorName=="Goldenrod3")
        {
            c=new Color(205F/255F,155F/255F,29F/255F);
        }
        else if (colorName=="Goldenrod4")
        {
            c=new Color(139F/255F,105F/255F,20F/255F);
        }
        else if (colorName=="DarkGoldenrod1")
        {
            // (255, 185, 15) → about (1, 0.725, 0.059).
            c=new Color(255F/255F,185F/255F,15F/255F);
        }
        else if (colorName=="DarkGoldenrod2")
        {
            c=new Color(238F/255F,173F/255F,14F/255F);
        }
        else if (colorName=="DarkGoldenrod3")
        {
            c=new Color(205F/255F,149F/255F,12F/255F);
        }
        else if (colorName=="DarkGoldenrod4")
        {
            c=new Color(139F/255F,101F/255F,8F/255F);
        }
        else if (colorName=="RosyBrown1")
        {
            // (255, 193, 193) → about (1, 0.757, 0.757).
            c=new Color(255F/255F,193F/255F,193F/255F);
        }
        else if (colorName=="RosyBrown2")
        {
            c=new Color(238F/255F,180F/255F,180F/255F);
        }
        else if (colorName=="RosyBrown3")
        {
            c=new Color(205F/255F,155F/255F,155F/255F);
        }
        else if (colorName=="RosyBrown4")
        {
            c=new Color(139F/255F,105F/255F,105F/255F);
        }
        else if (colorName=="IndianRed1")
        {
            // (255, 106, 106) → about (1, 0.416, 0.416).
            c=new Color(255F/255F,106F/255F,106F/255F);
        }
        else if (colorName=="IndianRed2")
        {
            c=new Color(238F/255F,99F/255F,99F/255F);
        }
        else if (colorName=="IndianRed3")
        {
            c=new Color(205F/255F,85F/255F,85F/255F);
        }
        else if (colorName=="IndianRed4")
        {
            c=new Color(139F/255F,58F/255F,58F/255F);
        }
        else if (colorName=="Sienna1")
        {
            // (255, 130, 71) → about (1, 0.510, 0.278).
            c=new Color(255F/255F,130F/255F,71F/255F);
        }
        else if (colorName=="Sienna2")
        {
            c=new Color(238F/255F,121F/255F,66F/255F);
        }
        else if (colorName=="Sienna3")
        {
            c=new Color(205F/255F,104F/255F,57F/255F);
        }
        else if (colorName=="Sienna4")
        {
            c=new Color(139F/255F,71F/255F,38F/255F);
        }
        else if (colorName=="Burlywood1")
        {
            // (255, 211, 155) → about (1, 0.827, 0.608).
            c=new Color(255F/255F,211F/255F,155F/255F);
        }
        else if (colorName=="Burlywood2")
        {
            c=new Color(238F/255F,197F/255F,145F/255F);
        }
        else if (colorName=="Burlywood3")
        {
            c=new Color(205F/255F,170F/255F,125F/255F);
        }
        else if (colorName=="Burlywood4")
        {
            c=new Color(139F/255F,115F/255F,85F/255F);
        }
        else if (colorName=="Wheat1")
        {
            // (255, 231, 186) → about (1, 0.906, 0.729).
            c=new Color(255F/255F,231F/255F,186F/255F);
        }
        else if (colorName=="Wheat2")
        {
            c=new Color(238F/255F,216F/255F,174F/255F);
        }
        else if (colorName=="Wheat3")
        {
            c=new Color(205F/255F,186F/255F,150F/255F);
        }
        else if (colorName=="Wheat4")
        {
            c=new Color(139F/255F,126F/255F,102F/255F);
        }
        else if (colorName=="Tan1")
        {
            // (255, 165, 79) → about (1, 0.647, 0.310).
            c=new Color(255F/255F,165F/255F,79F/255F);
        }
        else if (colorName=="Tan2")
        {
            c=new Color(238F/255F,154F/255F,73F/255F);
        }
        else if (colorName=="Tan3")
        {
            // Same value as "Peru".
            c=new Color(205F/255F,133F/255F,63F/255F);
        }
        else if (colorName=="Tan4")
        {
            c=new Color(139F/255F,90F/255F,43F/255F);
        }
        else if (colorName=="Chocolate1")
        {
            // (255, 127, 36) → about (1, 0.498, 0.141).
            c=new Color(255F/255F,127F/255F,36F/255F);
        }
        else if (colorName=="Chocolate2")
        {
            c=new Color(238F/255F,118F/255F,33F/255F);
        }
        else if (colorName=="Chocolate3")
        {
            c=new Color(205F/255F,102F/255F,29F/255F);
        }
        else if (colorName=="Chocolate4")
        {
            // Same value as "SaddleBrown".
            c=new Color(139F/255F,69F/255F,19F/255F);
        }
        else if (colorName=="Firebrick1")
        {
            // (255, 48, 48) → about (1, 0.188, 0.188).
            c=new Color(255F/255F,48F/255F,48F/255F);
        }
        else if (colorName=="Firebrick2")
        {
            c=new Color(238F/255F,44F/255F,44F/255F);
        }
        else if (colorName=="Firebrick3")
        {
            c=new Color(205F/255F,38F/255F,38F/255F);
        }
        else if (colorName=="Firebrick4")
        {
            c=new Color(139F/255F,26F/255F,26F/255F);
        }
        else if (colorName=="Brown1")
        {
            // (255, 64, 64) → about (1, 0.251, 0.251).
            c=new Color(255F/255F,64F/255F,64F/255F);
        }
        else if (colorName=="Brown2")
        {
            c=new Color(238F/255F,59F/255F,59F/255F);
        }
        else if (colorName=="Brown3")
        {
            c=new Color(205F/255F,51F/255F,51F/255F);
        }
        else if (colorName=="Brown4")
        {
            c=new Color(139F/255F,35F/255F,35F/255F);
        }
        else if (colorName=="Salmon1")
        {
            // (255, 140, 105) → about (1, 0.549, 0.412).
            c=new Color(255F/255F,140F/255F,105F/255F);
        }
        else if (colorName=="Salmon2")
        {
            c=new Color(238F/255F,130F/255F,98F/255F);
        }
        else if (colorName=="Salmon3")
        {
            c=new Color(205F/255F,112F/255F,84F/255F);
        }
        else if (colorName=="Salmon4")
        {
            c=new Color(139F/255F,76F/255F,57F/255F);
        }
        else if (colorName=="LightSalmon1")
        {
            // Equal to plain "LightSalmon".
            c=new Color(255F/255F,160F/255F,122F/255F);
        }
        else if (colorName=="LightSalmon2")
        {
            c=new Color(238F/255F,149F/255F,114F/255F);
        }
        else if (colorName=="LightSalmon3")
        {
            c=new Color(205F/255F,129F/255F,98F/255F);
        }
        else if (colorName=="LightSalmon4")
        {
            c=new Color(139F/255F,87F/255F,66F/255F);
        }
        else if (colorName=="Orange1")
        {
            // Equal to plain "Orange".
            c=new Color(255F/255F,165F/255F,0F/255F);
        }
        else if (colorName=="Orange2")
        {
            c=new Color(238F/255F,154F/255F,0F/255F);
        }
        else if (colorName=="Orange3")
        {
            c=new Color(205F/255F,133F/255F,0F/255F);
        }
        else if (colorName=="Orange4")
        {
            c=new Color(139F/255F,90F/255F,0F/255F);
        }
        else if (colorName=="DarkOrange1")
        {
            // (255, 127, 0) → about (1, 0.498, 0); plain "DarkOrange" uses 140 for green.
            c=new Color(255F/255F,127F/255F,0F/255F);
        }
        else if (colorName=="DarkOrange2")
        {
            c=new Color(238F/255F,118F/255F,0F/255F);
        }
        else if (colorName=="DarkOrange3")
        {
            c=new Color(205F/255F,102F/255F,0F/255F);
        }
        else if (colorName=="DarkOrange4")
        {
            c=new Color(139F/255F,69F/255F,0F/255F);
        }
        else if (colorName=="Coral1")
        {
            // (255, 114, 86) → about (1, 0.447, 0.337).
            c=new Color(255F/255F,114F/255F,86F/255F);
        }
        else if (colorName=="Coral2")
        {
            c=new Color(238F/255F,106F/255F,80F/255F);
        }
        else if (colorName=="Coral3")
        {
            c=new Color(205F/255F,91F/255F,69F/255F);
        }
        else if (colorName=="Coral4")
        {
            c=new Color(139F/255F,62F/255F,47F/255F);
        }
        else if (colorName=="Tomato1")
        {
            // Equal to plain "Tomato".
            c=new Color(255F/255F,99F/255F,71F/255F);
        }
        else if (colorName=="Tomato2")
        {
            c=new Color(238F/255F,92F/255F,66F/255F);
        }
        else if (colorName=="Tomato3")
        {
            c=new Color(205F/255F,79F/255F,57F/255F);
        }
        else if (colorName=="Tomato4")
        {
            c=new Color(139F/255F,54F/255F,38F/255F);
        }
        else if (colorName=="OrangeRed1")
        {
            // Equal to plain "OrangeRed".
            c=new Color(255F/255F,69F/255F,0F/255F);
        }
        else if (colorName=="OrangeRed2")
        {
            c=new Color(238F/255F,64F/255F,0F/255F);
        }
        else if (colorName=="OrangeRed3")
        {
            c=new Color(205F/255F,55F/255F,0F/255F);
        }
        else if (colorName=="OrangeRed4")
        {
            c=new Color(139F/255F,37F/255F,0F/255F);
        }
        else if (colorName=="Red1")
        {
            // Equal to plain "Red".
            c=new Color(255F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="Red2")
        {
            // Red at 238/255 ≈ 0.933.
            c=new Color(238F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="Red3")
        {
            // Red at 205/255 ≈ 0.804.
            c=new Color(205F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="Red4")
        {
            // Red at 139/255 ≈ 0.545, the same as "DarkRed".
            c=new Color(139F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="DeepPink1")
        {
            // Equal to plain "DeepPink".
            c=new Color(255F/255F,20F/255F,147F/255F);
        }
        else if (colorName=="DeepPink2")
        {
            c=new Color(238F/255F,18F/255F,137F/255F);
        }
        else if (colorName=="DeepPink3")
        {
            c=new Color(205F/255F,16F/255F,118F/255F);
        }
        else if (colorName=="DeepPink4")
        {
            c=new Color(139F/255F,10F/255F,80F/255F);
        }
        else if (colorName=="HotPink1")
        {
            // (255, 110, 180) → about (1, 0.431, 0.706).
            c=new Color(255F/255F,110F/255F,180F/255F);
        }
        else if (colorName=="HotPink2")
        {
            c=new Color(238F/255F,106F/255F,167F/255F);
        }
        else if (colorName=="HotPink3")
        {
            c=new Color(205F/255F,96F/255F,144F/255F);
        }
        else if (colorName=="HotPink4")
        {
            c=new Color(139F/255F,58F/255F,98F/255F);
        }
        else if (colorName=="Pink1")
        {
            // (255, 181, 197) → about (1, 0.710, 0.773).
            c=new Color(255F/255F,181F/255F,197F/255F);
        }
        else if (colorName=="Pink2")
        {
            c=new Color(238F/255F,169F/255F,184F/255F);
        }
        else if (colorName=="Pink3")
        {
            c=new Color(205F/255F,145F/255F,158F/255F);
        }
        else if (colorName=="Pink4")
        {
            c=new Color(139F/255F,99F/255F,108F/255F);
        }
        else if (colorName=="LightPink1")
        {
            // (255, 174, 185) → about (1, 0.682, 0.725).
            c=new Color(255F/255F,174F/255F,185F/255F);
        }
        else if (colorName=="LightPink2")
        {
            c=new Color(238F/255F,162F/255F,173F/255F);
        }
        else if (colorName=="LightPink3")
        {
            c=new Color(205F/255F,140F/255F,149F/255F);
        }
        else if (colorName=="LightPink4")
        {
            c=new Color(139F/255F,95F/255F,101F/255F);
        }
        else if (colorName=="PaleVioletRed1")
        {
            // (255, 130, 171) → about (1, 0.510, 0.671).
            c=new Color(255F/255F,130F/255F,171F/255F);
        }
        else if (colorName=="PaleVioletRed2")
        {
            c=new Color(238F/255F,121F/255F,159F/255F);
        }
        else if (colorName=="PaleVioletRed3")
        {
            c=new Color(205F/255F,104F/255F,137F/255F);
        }
        else if (colorName=="PaleVioletRed4")
        {
            c=new Color(139F/255F,71F/255F,93F/255F);
        }
        else if (colorName=="Maroon1")
        {
            // (255, 52, 179) → about (1, 0.204, 0.702); plain "Maroon" is (176, 48, 96), a very
            // different color.
            c=new Color(255F/255F,52F/255F,179F/255F);
        }
        else if (colorName=="Maroon2")
        {
            c=new Color(238F/255F,48F/255F,167F/255F);
        }
        else if (colorName=="Maroon3")
        {
            c=new Color(205F/255F,41F/255F,144F/255F);
        }
        else if (colorName=="Maroon4")
        {
            c=new Color(139F/255F,28F/255F,98F/255F);
        }
        else if (colorName=="VioletRed1")
        {
            // (255, 62, 150) → about (1, 0.243, 0.588).
            c=new Color(255F/255F,62F/255F,150F/255F);
        }
        else if (colorName=="VioletRed2")
        {
            c=new Color(238F/255F,58F/255F,140F/255F);
        }
        else if (colorName=="VioletRed3")
        {
            c=new Color(205F/255F,50F/255F,120F/255F);
        }
        else if (colorName=="VioletRed4")
        {
            c=new Color(139F/255F,34F/255F,82F/255F);
        }
        else if (colorName=="Magenta1")
        {
            // Equal to plain "Magenta".
            c=new Color(255F/255F,0F/255F,255F/255F);
        }
        else if (colorName=="Magenta2")
        {
            c=new Color(238F/255F,0F/255F,238F/255F);
        }
        else if (colorName=="Magenta3")
        {
            c=new Color(205F/255F,0F/255F,205F/255F);
        }
        else if (colorName=="Magenta4")
        {
            // Same value as "DarkMagenta".
            c=new Color(139F/255F,0F/255F,139F/255F);
        }
        else if (colorName=="Orchid1")
        {
            // (255, 131, 250) → about (1, 0.514, 0.980).
            c=new Color(255F/255F,131F/255F,250F/255F);
        }
        else if (colorName=="Orchid2")
        {
            c=new Color(238F/255F,122F/255F,233F/255F);
        }
        else if (colorName=="Orchid3")
        {
            c=new Color(205F/255F,105F/255F,201F/255F);
        }
        else if (colorName=="Orchid4")
        {
            c=new Color(139F/255F,71F/255F,137F/255F);
        }
        else if (colorName=="Plum1")
        {
            // (255, 187, 255) → about (1, 0.733, 1).
            c=new Color(255F/255F,187F/255F,255F/255F);
        }
        else if (colorName=="Plum2")
        {
            c=new Color(238F/255F,174F/255F,238F/255F);
        }
        else if (colorName=="Plum3")
        {
            c=new Color(205F/255F,150F/255F,205F/255F);
        }
        else if (colorName=="Plum4")
        {
            c=new Color(139F/255F,102F/255F,139F/255F);
        }
        else if (colorName=="MediumOrchid1")
        {
            // (224, 102, 255) → about (0.878, 0.4, 1).
            c=new Color(224F/255F,102F/255F,255F/255F);
        }
        else if (colorName=="MediumOrchid2")
        {
            c=new Color(209F/255F,95F/255F,238F/255F);
        }
        else if (colorName=="MediumOrchid3")
        {
            c=new Color(180F/255F,82F/255F,205F/255F);
        }
        else if (colorName=="MediumOrchid4")
        {
            c=new Color(122F/255F,55F/255F,139F/255F);
        }
        else if (colorName=="DarkOrchid1")
        {
            // (191, 62, 255) → about (0.749, 0.243, 1).
            c=new Color(191F/255F,62F/255F,255F/255F);
        }
        else if (colorName=="DarkOrchid2")
        {
            c=new Color(178F/255F,58F/255F,238F/255F);
        }
        else if (colorName=="DarkOrchid3")
        {
            c=new Color(154F/255F,50F/255F,205F/255F);
        }
        else if (colorName=="DarkOrchid4")
        {
            c=new Color(104F/255F,34F/255F,139F/255F);
        }
        else if (colorName=="Purple1")
        {
            // (155, 48, 255) → about (0.608, 0.188, 1).
            c=new Color(155F/255F,48F/255F,255F/255F);
        }
        else if (colorName=="Purple2")
        {
            c=new Color(145F/255F,44F/255F,238F/255F);
        }
        else if (colorName=="Purple3")
        {
            c=new Color(125F/255F,38F/255F,205F/255F);
        }
        else if (colorName=="Purple4")
        {
            c=new Color(85F/255F,26F/255F,139F/255F);
        }
        else if (colorName=="MediumPurple1")
        {
            // (171, 130, 255) → about (0.671, 0.510, 1).
            c=new Color(171F/255F,130F/255F,255F/255F);
        }
        else if (colorName=="MediumPurple2")
        {
            c=new Color(159F/255F,121F/255F,238F/255F);
        }
        else if (colorName=="MediumPurple3")
        {
            c=new Color(137F/255F,104F/255F,205F/255F);
        }
        else if (colorName=="MediumPurple4")
        {
            c=new Color(93F/255F,71F/255F,139F/255F);
        }
        else if (colorName=="Thistle1")
        {
            // (255, 225, 255) → about (1, 0.882, 1).
            c=new Color(255F/255F,225F/255F,255F/255F);
        }
        else if (colorName=="Thistle2")
        {
            c=new Color(238F/255F,210F/255F,238F/255F);
        }
        else if (colorName=="Thistle3")
        {
            c=new Color(205F/255F,181F/255F,205F/255F);
        }
        else if (colorName=="Thistle4")
        {
            c=new Color(139F/255F,123F/255F,139F/255F);
        }
        else if (colorName=="Gray11")
        {
            // Each GrayN level matches N percent of 255, rounded: 11% of 255 = 28.05 → 28, 41% =
            // 104.55 → 105, and 91% = 232.05 → 232.
            c=new Color(28F/255F,28F/255F,28F/255F);
        }
        else if (colorName=="Gray21")
        {
            c=new Color(54F/255F,54F/255F,54F/255F);
        }
        else if (colorName=="Gray31")
        {
            c=new Color(79F/255F,79F/255F,79F/255F);
        }
        else if (colorName=="Gray41")
        {
            // Same value as "DimGray", 105/255 ≈ 0.412.
            c=new Color(105F/255F,105F/255F,105F/255F);
        }
        else if (colorName=="Gray51")
        {
            c=new Color(130F/255F,130F/255F,130F/255F);
        }
        else if (colorName=="Gray61")
        {
            c=new Color(156F/255F,156F/255F,156F/255F);
        }
        else if (colorName=="Gray71")
        {
            c=new Color(181F/255F,181F/255F,181F/255F);
        }
        else if (colorName=="Gray81")
        {
            c=new Color(207F/255F,207F/255F,207F/255F);
        }
        else if (colorName=="Gray91")
        {
            // 232/255 ≈ 0.910 per channel, the lightest of the GrayN entries.
            c=new Color(232F/255F,232F/255F,232F/255F);
        }
        else if (colorName=="DarkGray")
        {
            // 169/255 ≈ 0.663, darker than plain "Gray" at 190.
            c=new Color(169F/255F,169F/255F,169F/255F);
        }
        else if (colorName=="DarkBlue")
        {
            // Same value as "Blue4".
            c=new Color(0F/255F,0F/255F,139F/255F);
        }
        else if (colorName=="DarkCyan")
        {
            // Same value as "Cyan4".
            c=new Color(0F/255F,139F/255F,139F/255F);
        }
        else if (colorName=="DarkMagenta")
        {
            // Same value as "Magenta4".
            c=new Color(139F/255F,0F/255F,139F/255F);
        }
        else if (colorName=="DarkRed")
        {
            // Same value as "Red4".
            c=new Color(139F/255F,0F/255F,0F/255F);
        }
        else if (colorName=="LightGreen")
        {
            // Same value as "PaleGreen2", (144, 238, 144).
            c=new Color(144F/255F,238F/255F,144F/255F);
        }
        else if (colorName=="Rainbow")
        {
            // "Rainbow" is matched by name but gets the same (0, 0, 0) as "Black". This method
            // gives it no other treatment, so a caller wanting something else for it must check
            // the name itself.
            c=new Color(0F/255F,0F/255F,0F/255F);
        }
        else
        {
            // Any name not matched above lands here: null, empty, misspelled or wrong-case strings
            // such as "snow". The result is (1, 1, 1), the same as "White", so the returned Color
            // cannot tell a bad name from a real white.
            c = new Color(255F / 255F, 255F / 255F, 255F / 255F);
        }

        // Color is a struct, so the caller gets its own value. Changing it does not affect later
        // lookups, and each call builds a fresh Color.
        return c;
    }

    /// <summary>
    /// Picks one of 455 names with equal chance from Unity's global random sequence, so the result
    /// follows UnityEngine.Random's seed and advances it for other callers. Some names share a
    /// color, e.g. "Red" and "Red1", so (1, 0, 0) comes up with chance 2/455. "Rainbow", which the
    /// lookup knows, is not in this list.
    /// </summary>
    public static string GetRandomColorName()
    {
        string color = string.Empty;
        // The int overload of UnityEngine.Random.Range excludes its upper bound, so num runs from
        // 1 to 455 inclusive, matching the numbered branches below. Adding a 456th name also needs
        // the bound raised to 457.
        int num = UnityEngine.Random.Range(1, 456);


        // Each number picks one name by position. For example, num = 109 gives "Red" and num = 377
        // gives "Red1", and the lookup turns both into (1, 0, 0).
        if (num == 1)
        {
            // Numbers 1 to 128 list the unnumbered names in the same order as the lookup's first
            // 128 branches.
            color = "Snow";
        }
        else if (num == 2)
        {
            color = "GhostWhite";
        }
        else if (num == 3)
        {
            color = "WhiteSmoke";
        }
        else if (num == 4)
        {
            color = "Gainsboro";
        }
        else if (num == 5)
        {
            color = "FloralWhite";
        }
        else if (num == 6)
        {
            color = "OldLace";
        }
        else if (num == 7)
        {
            color = "Linen";
        }
        else if (num == 8)
        {
            color = "AntiqueWhite";
        }
        else if (num == 9)
        {
            color = "PapayaWhip";
        }
        else if (num == 10)
        {
            color = "BlanchedAlmond";
        }
        else if (num == 11)
        {
            color = "Bisque";
        }
        else if (num == 12)
        {
            color = "PeachPuff";
        }
        else if (num == 13)
        {
            color = "NavajoWhite";
        }
        else if (num == 14)
        {
            color = "Moccasin";
        }
        else if (num == 15)
        {
            color = "Cornsilk";
        }
        else if (num == 16)
        {
            color = "Ivory";
        }
        else if (num == 17)
        {
            color = "LemonChiffon";
        }
        else if (num == 18)
        {
            color = "Seashell";
        }
        else if (num == 19)
        {
            color = "Honeydew";
        }
        else if (num == 20)
        {
            color = "MintCream";
        }
        else if (num == 21)
        {
            color = "Azure";
        }
        else if (num == 22)
        {
            color = "AliceBlue";
        }
        else if (num == 23)
        {
            // Lowercase "lavender" matches the lowercase literal in the lookup. Comparison is
            // case-sensitive, so changing the case in only one of the two methods would make this
            // pick come back white.
            color = "lavender";
        }
        else if (num == 24)
        {
            color = "LavenderBlush";
        }
        else if (num == 25)
        {
            color = "MistyRose";
        }
        else if (num == 26)
        {
            // This is the only number that yields "White", so pure white has chance 1/455.
            color = "White";
        }
        else if (num == 27)
        {
            color = "Black";
        }
        else if (num == 28)
        {
            color = "DarkSlateGray";
        }
        else if (num == 29)
        {
            // Number 29 and number 444 ("Gray41") both resolve to 105/255 per channel.
            color = "DimGray";
        }
        else if (num == 30)
        {
            color = "SlateGray";
        }
        else if (num == 31)
        {
            color = "LightSlateGray";
        }
        else if (num == 32)
        {
            color = "Gray";
        }
        else if (num == 33)
        {
            color = "LightGray";
        }
        else if (num == 34)
        {
            color = "MidnightBlue";
        }
        else if (num == 35)
        {
            color = "NavyBlue";
        }
        else if (num == 36)
        {
            color = "CornflowerBlue";
        }
        else if (num == 37)
        {
            color = "DarkSlateBlue";
        }
        else if (num == 38)
        {
            color = "SlateBlue";
        }
        else if (num == 39)
        {
            color = "MediumSlateBlue";
        }
        else if (num == 40)
        {
            color = "LightSlateBlue";
        }
        else if (num == 41)
        {
            color = "MediumBlue";
        }
        else if (num == 42)
        {
            color = "RoyalBlue";
        }
        else if (num == 43)
        {
            color = "Blue";
        }
        else if (num == 44)
        {
            color = "DodgerBlue";
        }
        else if (num == 45)
        {
            color = "DeepSkyBlue";
        }
        else if (num == 46)
        {
            color = "SkyBlue";
        }
        else if (num == 47)
        {
            color = "LightSkyBlue";
        }
        else if (num == 48)
        {
            color = "SteelBlue";
        }
        else if (num == 49)
        {
            color = "LightSteelBlue";
        }
        else if (num == 50)
        {
            color = "LightBlue";
        }
        else if (num == 51)
        {
            color = "PowderBlue";
        }
        else if (num == 52)
        {
            color = "PaleTurquoise";
        }
        else if (num == 53)
        {
            color = "DarkTurquoise";
        }
        else if (num == 54)
        {
            color = "MediumTurquoise";
        }
        else if (num == 55)
        {
            color = "Turquoise";
        }
        else if (num == 56)
        {
            color = "Cyan";
        }
        else if (num == 57)
        {
            color = "LightCyan";
        }
        else if (num == 58)
        {
            color = "CadetBlue";
        }
        else if (num == 59)
        {
            color = "MediumAquamarine";
        }
        else if (num == 60)
        {
            color = "Aquamarine";
        }
        else if (num == 61)
        {
            color = "DarkGreen";
        }
        else if (num == 62)
        {
            color = "DarkOliveGreen";
        }
        else if (num == 63)
        {
            color = "DarkSeaGreen";
        }
        else if (num == 64)
        {
            color = "SeaGreen";
        }
        else if (num == 65)
        {
            color = "MediumSeaGreen";
        }
        else if (num == 66)
        {
            color = "LightSeaGreen";
        }
        else if (num == 67)
        {
            color = "PaleGreen";
        }
        else if (num == 68)
        {
            color = "SpringGreen";
        }
        else if (num == 69)
        {
            color = "LawnGreen";
        }
        else if (num == 70)
        {
            // Number 70 and number 269 ("Green1") both resolve to (0, 1, 0).
            color = "Green";
        }
        else if (num == 71)
        {
            color = "Chartreuse";
        }
        else if (num == 72)
        {
            // The abbreviated spelling must stay identical to the lookup's literal, or this pick
            // resolves to white.
            color = "MedSpringGreen";
        }
        else if (num == 73)
        {
            color = "GreenYellow";
        }
        else if (num == 74)
        {
            color = "LimeGreen";
        }
        else if (num == 75)
        {
            color = "YellowGreen";
        }
        else if (num == 76)
        {
            color = "ForestGreen";
        }
        else if (num == 77)
        {
            color = "OliveDrab";
        }
        else if (num == 78)
        {
            color = "DarkKhaki";
        }
        else if (num == 79)
        {
            color = "PaleGoldenrod";
        }
        else if (num == 80)
        {
            // As with number 72, this abbreviated spelling only works while both methods keep it
            // letter for letter.
            color = "LtGoldenrodYello";
        }
        else if (num == 81)
        {
            color = "LightYellow";
        }
        else if (num == 82)
        {
            color = "Yellow";
        }
        else if (num == 83)
        {
            color = "Gold";
        }
        else if (num == 84)
        {
            color = "LightGoldenrod";
        }
        else if (num == 85)
        {
            color = "Goldenrod";
        }
        else if (num == 86)
        {
            color = "DarkGoldenrod";
        }
        else if (num == 87)
        {
            color = "RosyBrown";
        }
        else if (num == 88)
        {
            color = "IndianRed";
        }
        else if (num == 89)
        {
            color = "SaddleBrown";
        }
        else if (num == 90)
        {
            color = "Sienna";
        }
        else if (num == 91)
        {
            color = "Peru";
        }
        else if (num == 92)
        {
            color = "Burlywood";
        }
        else if (num == 93)
        {
            color = "Beige";
        }
        else if (num == 94)
        {
            color = "Wheat";
        }
        else if (num == 95)
        {
            color = "SandyBrown";
        }
        else if (num == 96)
        {
            color = "Tan";
        }
        else if (num == 97)
        {
            color = "Chocolate";
        }
        else if (num == 98)
        {
            color = "Firebrick";
        }
        else if (num == 99)
        {
            color = "Brown";
        }
        else if (num == 100)
        {
            color = "DarkSalmon";
        }
        else if (num == 101)
        {
            color = "Salmon";
        }
        else if (num == 102)
        {
            color = "LightSalmon";
        }
        else if (num == 103)
        {
            color = "Orange";
        }
        else if (num == 104)
        {
            color = "DarkOrange";
        }
        else if (num == 105)
        {
            color = "Coral";
        }
        else if (num == 106)
        {
            color = "LightCoral";
        }
        else if (num == 107)
        {
            color = "Tomato";
        }
        else if (num == 108)
        {
            color = "OrangeRed";
        }
        else if (num == 109)
        {
            // "Red" here and "Red1" at number 377 give the same color in the lookup.
            color = "Red";
        }
        else if (num == 110)
        {
            color = "HotPink";
        }
        else if (num == 111)
        {
            color = "DeepPink";
        }
        else if (num == 112)
        {
            color = "Pink";
        }
        else if (num == 113)
        {
            color = "LightPink";
        }
        else if (num == 114)
        {
            color = "PaleVioletRed";
        }
        else if (num == 115)
        {
            color = "Maroon";
        }
        else if (num == 116)
        {
            color = "MediumVioletRed";
        }
        else if (num == 117)
        {
            color = "VioletRed";
        }
        else if (num == 118)
        {
            color = "Magenta";
        }
        else if (num == 119)
        {
            color = "Violet";
        }
        else if (num == 120)
        {
            color = "Plum";
        }
        else if (num == 121)
        {
            color = "Orchid";
        }
        else if (num == 122)
        {
            color = "MediumOrchid";
        }
        else if (num == 123)
        {
            color = "DarkOrchid";
        }
        else if (num == 124)
        {
            color = "DarkViolet";
        }
        else if (num == 125)
        {
            color = "BlueViolet";
        }
        else if (num == 126)
        {
            color = "Purple";
        }
        else if (num == 127)
        {
            color = "MediumPurple";
        }
        else if (num == 128)
        {
            // Number 128 is the last unnumbered name; from 129 the families of four numbered
            // shades begin.
            color = "Thistle";
        }
        else if (num == 129)
        {
            // Numbers 129 to 440 cover 78 families of four, in the same order as the lookup. For
            // example, 129-132 are Snow1 to Snow4 and 377-380 are Red1 to Red4.
            color = "Snow1";
        }
        else if (num == 130)
        {
            color = "Snow2";
        }
        else if (num == 131)
        {
            color = "Snow3";
        }
        else if (num == 132)
        {
            color = "Snow4";
        }
        else if (num == 133)
        {
            color = "Seashell1";
        }
        else if (num == 134)
        {
            color = "Seashell2";
        }
        else if (num == 135)
        {
            color = "Seashell3";
        }
        else if (num == 136)
        {
            color = "Seashell4";
        }
        else if (num == 137)
        {
            color = "AntiqueWhite1";
        }
        else if (num == 138)
        {
            color = "AntiqueWhite2";
        }
        else if (num == 139)
        {
            color = "AntiqueWhite3";
        }
        else if (num == 140)
        {
            color = "AntiqueWhite4";
        }
        else if (num == 141)
        {
            color = "Bisque1";
        }
        else if (num == 142)
        {
            color = "Bisque2";
        }
        else if (num == 143)
        {
            color = "Bisque3";
        }
        else if (num == 144)
        {
            color = "Bisque4";
        }
        else if (num == 145)
        {
            color = "PeachPuff1";
        }
        else if (num == 146)
        {
            color = "PeachPuff2";
        }
        else if (num == 147)
        {
            color = "PeachPuff3";
        }
        else if (num == 148)
        {
            color = "PeachPuff4";
        }
        else if (num == 149)
        {
            color = "NavajoWhite1";
        }
        else if (num == 150)
        {
            color = "NavajoWhite2";
        }
        else if (num == 151)
        {
            color = "NavajoWhite3";
        }
        else if (num == 152)
        {
            color = "NavajoWhite4";
        }
        else if (num == 153)
        {
            color = "LemonChiffon1";
        }
        else if (num == 154)
        {
            color = "LemonChiffon2";
        }
        else if (num == 155)
        {
            color = "LemonChiffon3";
        }
        else if (num == 156)
        {
            color = "LemonChiffon4";
        }
        else if (num == 157)
        {
            color = "Cornsilk1";
        }
        else if (num == 158)
        {
            color = "Cornsilk2";
        }
        else if (num == 159)
        {
            color = "Cornsilk3";
        }
        else if (num == 160)
        {
            color = "Cornsilk4";
        }
        else if (num == 161)
        {
            color = "Ivory1";
        }
        else if (num == 162)
        {
            color = "Ivory2";
        }
        else if (num == 163)
        {
            color = "Ivory3";
        }
        else if (num == 164)
        {
            color = "Ivory4";
        }
        else if (num == 165)
        {
            color = "Honeydew1";
        }
        else if (num == 166)
        {
            color = "Honeydew2";
        }
        else if (num == 167)
        {
            color = "Honeydew3";
        }
        else if (num == 168)
        {
            color = "Honeydew4";
        }
        else if (num == 169)
        {
            color = "LavenderBlush1";
        }
        else if (num == 170)
        {
            color = "LavenderBlush2";
        }
        else if (num == 171)
        {
            color = "LavenderBlush3";
        }
        else if (num == 172)
        {
            color = "LavenderBlush4";
        }
        else if (num == 173)
        {
            color = "MistyRose1";
        }
        else if (num == 174)
        {
            color = "MistyRose2";
        }
        else if (num == 175)
        {
            color = "MistyRose3";
        }
        else if (num == 176)
        {
            color = "MistyRose4";
        }
        else if (num == 177)
        {
            color = "Azure1";
        }
        else if (num == 178)
        {
            color = "Azure2";
        }
        else if (num == 179)
        {
            color = "Azure3";
        }
        else if (num == 180)
        {
            color = "Azure4";
        }
        else if (num == 181)
        {
            color = "SlateBlue1";
        }
        else if (num == 182)
        {
            color = "SlateBlue2";
        }
        else if (num == 183)
        {
            color = "SlateBlue3";
        }
        else if (num == 184)
        {
            color = "SlateBlue4";
        }
        else if (num == 185)
        {
            color = "RoyalBlue1";
        }
        else if (num == 186)
        {
            color = "RoyalBlue2";
        }
        else if (num == 187)
        {
            color = "RoyalBlue3";
        }
        else if (num == 188)
        {
            color = "RoyalBlue4";
        }
        else if (num == 189)
        {
            color = "Blue1";
        }
        else if (num == 190)
        {
            color = "Blue2";
        }
        else if (num == 191)
        {
            color = "Blue3";
        }
        else if (num == 192)
        {
            color = "Blue4";
        }
        else if (num == 193)
        {
            color = "DodgerBlue1";
        }
        else if (num == 194)
        {
            color = "DodgerBlue2";
        }
        else if (num == 195)
        {
            color = "DodgerBlue3";
        }
        else if (num == 196)
        {
            color = "DodgerBlue4";
        }
        else if (num == 197)
        {
            color = "SteelBlue1";
        }
        else if (num == 198)
        {
            color = "SteelBlue2";
        }
        else if (num == 199)
        {
            color = "SteelBlue3";
        }
        else if (num == 200)
        {
            color = "SteelBlue4";
        }
        else if (num == 201)
        {
            color = "DeepSkyBlue1";
        }
        else if (num == 202)
        {
            color = "DeepSkyBlue2";
        }
        else if (num == 203)
        {
            color = "DeepSkyBlue3";
        }
        else if (num == 204)
        {
            color = "DeepSkyBlue4";
        }
        else if (num == 205)
        {
            color = "SkyBlue1";
        }
        else if (num == 206)
        {
            color = "SkyBlue2";
        }
        else if (num == 207)
        {
            color = "SkyBlue3";
        }
        else if (num == 208)
        {
            color = "SkyBlue4";
        }
        else if (num == 209)
        {
            color = "LightSkyBlue1";
        }
        else if (num == 210)
        {
            color = "LightSkyBlue2";
        }
        else if (num == 211)
        {
            color = "LightSkyBlue3";
        }
        else if (num == 212)
        {
            color = "LightSkyBlue4";
        }
        else if (num == 213)
        {
            color = "SlateGray1";
        }
        else if (num == 214)
        {
            color = "SlateGray2";
        }
        else if (num == 215)
        {
            color = "SlateGray3";
        }
        else if (num == 216)
        {
            color = "SlateGray4";
        }
        else if (num == 217)
        {
            color = "LightSteelBlue1";
        }
        else if (num == 218)
        {
            color = "LightSteelBlue2";
        }
        else if (num == 219)
        {
            color = "LightSteelBlue3";
        }
        else if (num == 220)
        {
            color = "LightSteelBlue4";
        }
        else if (num == 221)
        {
            color = "LightBlue1";
        }
        else if (num == 222)
        {
            color = "LightBlue2";
        }
        else if (num == 223)
        {
            color = "LightBlue3";
        }
        else if (num == 224)
        {
            color = "LightBlue4";
        }
        else if (num == 225)
        {
            color = "LightCyan1";
        }
        else if (num == 226)
        {
            color = "LightCyan2";
        }
        else if (num == 227)
        {
            color = "LightCyan3";
        }
        else if (num == 228)
        {
            color = "LightCyan4";
        }
        else if (num == 229)
        {
            color = "PaleTurquoise1";
        }
        else if (num == 230)
        {
            color = "PaleTurquoise2";
        }
        else if (num == 231)
        {
            color = "PaleTurquoise3";
        }
        else if (num == 232)
        {
            color = "PaleTurquoise4";
        }
        else if (num == 233)
        {
            color = "CadetBlue1";
        }
        else if (num == 234)
        {
            color = "CadetBlue2";
        }
        else if (num == 235)
        {
            color = "CadetBlue3";
        }
        else if (num == 236)
        {
            color = "CadetBlue4";
        }
        else if (num == 237)
        {
            color = "Turquoise1";
        }
        else if (num == 238)
        {
            color = "Turquoise2";
        }
        else if (num == 239)
        {
            color = "Turquoise3";
        }
        else if (num == 240)
        {
            color = "Turquoise4";
        }
        else if (num == 241)
        {
            color = "Cyan1";
        }
        else if (num == 242)
        {
            color = "Cyan2";
        }
        else if (num == 243)
        {
            color = "Cyan3";
        }
        else if (num == 244)
        {
            color = "Cyan4";
        }
        else if (num == 245)
        {
            color = "DarkSlateGray1";
        }
        else if (num == 246)
        {
            color = "DarkSlateGray2";
        }
        else if (num == 247)
        {
            color = "DarkSlateGray3";
        }
        else if (num == 248)
        {
            color = "DarkSlateGray4";
        }
        else if (num == 249)
        {
            color = "Aquamarine1";
        }
        else if (num == 250)
        {
            color = "Aquamarine2";
        }
        else if (num == 251)
        {
            color = "Aquamarine3";
        }
        else if (num == 252)
        {
            color = "Aquamarine4";
        }
        else if (num == 253)
        {
            color = "DarkSeaGreen1";
        }
        else if (num == 254)
        {
            color = "DarkSeaGreen2";
        }
        else if (num == 255)
        {
            color = "DarkSeaGreen3";
        }
        else if (num == 256)
        {
            color = "DarkSeaGreen4";
        }
        else if (num == 257)
        {
            color = "SeaGreen1";
        }
        else if (num == 258)
        {
            color = "SeaGreen2";
        }
        else if (num == 259)
        {
            color = "SeaGreen3";
        }
        else if (num == 260)
        {
            color = "SeaGreen4";
        }
        else if (num == 261)
        {
            color = "PaleGreen1";
        }
        else if (num == 262)
        {
            color = "PaleGreen2";
        }
        else if (num == 263)
        {
            color = "PaleGreen3";
        }
        else if (num == 264)
        {
            color = "PaleGreen4";
        }
        else if (num == 265)
        {
            color = "SpringGreen1";
        }
        else if (num == 266)
        {
            color = "SpringGreen2";
        }
        else if (num == 267)
        {
            color = "SpringGreen3";
        }
        else if (num == 268)
        {
            color = "SpringGreen4";
        }
        else if (num == 269)
        {
            color = "Green1";
        }
        else if (num == 270)
        {
            color = "Green2";
        }
        else if (num == 271)
        {
            color = "Green3";
        }
        else if (num == 272)
        {
            color = "Green4";
        }
        else if (num == 273)
        {
            color = "Chartreuse1";
        }
        else if (num == 274)
        {
            color = "Chartreuse2";
        }
        else if (num == 275)
        {
            color = "Chartreuse3";
        }
        else if (num == 276)
        {
            color = "Chartreuse4";
        }
        else if (num == 277)
        {
            color = "OliveDrab1";
        }
        else if (num == 278)
        {
            color = "OliveDrab2";
        }
        else if (num == 279)
        {
            color = "OliveDrab3";
        }
        else if (num == 280)
        {
            color = "OliveDrab4";
        }
        else if (num == 281)
        {
            color = "DarkOliveGreen1";
        }
        else if (num == 282)
        {
            color = "DarkOliveGreen2";
        }
        else if (num == 283)
        {
            color = "DarkOliveGreen3";
        }
        else if (num == 284)
        {
            color = "DarkOliveGreen4";
        }
        else if (num == 285)
        {
            // The lookup has "Khaki1" to "Khaki4" but no plain "Khaki", and this list likewise
            // offers only the numbered forms.
            color = "Khaki1";
        }
        else if (num == 286)
        {
            color = "Khaki2";
        }
        else if (num == 287)
        {
            color = "Khaki3";
        }
        else if (num == 288)
        {
            color = "Khaki4";
        }
        else if (num == 289)
        {
            color = "LightGoldenrod1";
        }
        else if (num == 290)
        {
            color = "LightGoldenrod2";
        }
        else if (num == 291)
        {
            color = "LightGoldenrod3";
        }
        else if (num == 292)
        {
            color = "LightGoldenrod4";
        }
        else if (num == 293)
        {
            color = "LightYellow1";
        }
        else if (num == 294)
        {
            color = "LightYellow2";
        }
        else if (num == 295)
        {
            color = "LightYellow3";
        }
        else if (num == 296)
        {
            color = "LightYellow4";
        }
        else if (num == 297)
        {
            color = "Yellow1";
        }
        else if (num == 298)
        {
            color = "Yellow2";
        }
        else if (num == 299)
        {
            color = "Yellow3";
        }
        else if (num == 300)
        {
            color = "Yellow4";
        }
        else if (num == 301)
        {
            color = "Gold1";
        }
        else if (num == 302)
        {
            color = "Gold2";
        }
        else if (num == 303)
        {
            color = "Gold3";
        }
        else if (num == 304)
        {
            color = "Gold4";
        }
        else if (num == 305)
        {
            color = "Goldenrod1";
        }
        else if (num == 306)
        {
            color = "Goldenrod2";
        }
        else if (num == 307)
        {
            color = "Goldenrod3";
        }
        else if (num == 308)
        {
            color = "Goldenrod4";
        }
        else if (num == 309)
        {
            color = "DarkGoldenrod1";
        }
        else if (num == 310)
        {
            color = "DarkGoldenrod2";
        }
        else if (num == 311)
        {
            color = "DarkGoldenrod3";
        }
        else if (num == 312)
        {
            color = "DarkGoldenrod4";
        }
        else if (num == 313)
        {
            color = "RosyBrown1";
        }
        else if (num == 314)
        {
            color = "RosyBrown2";
        }
        else if (num == 315)
        {
            color = "RosyBrown3";
        }
        else if (num == 316)
        {
            color = "RosyBrown4";
        }
        else if (num == 317)
        {
            color = "IndianRed1";
        }
        else if (num == 318)
        {
            color = "IndianRed2";
        }
        else if (num == 319)
        {
            color = "IndianRed3";
        }
        else if (num == 320)
        {
            color = "IndianRed4";
        }
        else if (num == 321)
        {
            color = "Sienna1";
        }
        else if (num == 322)
        {
            color = "Sienna2";
        }
        else if (num == 323)
        {
            color = "Sienna3";
        }
        else if (num == 324)
        {
            color = "Sienna4";
        }
        else if (num == 325)
        {
            color = "Burlywood1";
        }
        else if (num == 326)
        {
            color = "Burlywood2";
        }
        else if (num == 327)
        {
            color = "Burlywood3";
        }
        else if (num == 328)
        {
            color = "Burlywood4";
        }
        else if (num == 329)
        {
            color = "Wheat1";
        }
        else if (num == 330)
        {
            color = "Wheat2";
        }
        else if (num == 331)
        {
            color = "Wheat3";
        }
        else if (num == 332)
        {
            color = "Wheat4";
        }
        else if (num == 333)
        {
            color = "Tan1";
        }
        else if (num == 334)
        {
            color = "Tan2";
        }
        else if (num == 335)
        {
            color = "Tan3";
        }
        else if (num == 336)
        {
            color = "Tan4";
        }
        else if (num == 337)
        {
            color = "Chocolate1";
        }
        else if (num == 338)
        {
            color = "Chocolate2";
        }
        else if (num == 339)
        {
            color = "Chocolate3";
        }
        else if (num == 340)
        {
            color = "Chocolate4";
        }
        else if (num == 341)
        {
            color = "Firebrick1";
        }
        else if (num == 342)
        {
            color = "Firebrick2";
        }
        else if (num == 343)
        {
            color = "Firebrick3";
        }
        else if (num == 344)
        {
            color = "Firebrick4";
        }
        else if (num == 345)
        {
            color = "Brown1";
        }
        else if (num == 346)
        {
            color = "Brown2";
        }
        else if (num == 347)
        {
            color = "Brown3";
        }
        else if (num == 348)
        {
            color = "Brown4";
        }
        else if (num == 349)
        {
            color = "Salmon1";
        }
        else if (num == 350)
        {
            color = "Salmon2";
        }
        else if (num == 351)
        {
            color = "Salmon3";
        }
        else if (num == 352)
        {
            color = "Salmon4";
        }
        else if (num == 353)
        {
            color = "LightSalmon1";
        }
        else if (num == 354)
        {
            color = "LightSalmon2";
        }
        else if (num == 355)
        {
            color = "LightSalmon3";
        }
        else if (num == 356)
        {
            color = "LightSalmon4";
        }
        else if (num == 357)
        {
            color = "Orange1";
        }
        else if (num == 358)
        {
            color = "Orange2";
        }
        else if (num == 359)
        {
            color = "Orange3";
        }
        else if (num == 360)
        {
            color = "Orange4";
        }
        else if (num == 361)
        {
            color = "DarkOrange1";
        }
        else if (num == 362)
        {
            color = "DarkOrange2";
        }
        else if (num == 363)
        {
            color = "DarkOrange3";
        }
        else if (num == 364)
        {
            color = "DarkOrange4";
        }
        else if (num == 365)
        {
            color = "Coral1";
        }
        else if (num == 366)
        {
            color = "Coral2";
        }
        else if (num == 367)
        {
            color = "Coral3";
        }
        else if (num == 368)
        {
            color = "Coral4";
        }
        else if (num == 369)
        {
            color = "Tomato1";
        }
        else if (num == 370)
        {
            color = "Tomato2";
        }
        else if (num == 371)
        {
            color = "Tomato3";
        }
        else if (num == 372)
        {
            color = "Tomato4";
        }
        else if (num == 373)
        {
            color = "OrangeRed1";
        }
        else if (num == 374)
        {
            color = "OrangeRed2";
        }
        else if (num == 375)
        {
            color = "OrangeRed3";
        }
        else if (num == 376)
        {
            color = "OrangeRed4";
        }
        else if (num == 377)
        {
            // Shares its color with number 109 ("Red").
            color = "Red1";
        }
        else if (num == 378)
        {
            color = "Red2";
        }
        else if (num == 379)
        {
            color = "Red3";
        }
        else if (num == 380)
        {
            color = "Red4";
        }
        else if (num == 381)
        {
            color = "DeepPink1";
        }
        else if (num == 382)
        {
            color = "DeepPink2";
        }
        else if (num == 383)
        {
            color = "DeepPink3";
        }
        else if (num == 384)
        {
            color = "DeepPink4";
        }
        else if (num == 385)
        {
            color = "HotPink1";
        }
        else if (num == 386)
        {
            color = "HotPink2";
        }
        else if (num == 387)
        {
            color = "HotPink3";
        }
        else if (num == 388)
        {
            color = "HotPink4";
        }
        else if (num == 389)
        {
            color = "Pink1";
        }
        else if (num == 390)
        {
            color = "Pink2";
        }
        else if (num == 391)
        {
            color = "Pink3";
        }
        else if (num == 392)
        {
            color = "Pink4";
        }
        else if (num == 393)
        {
            color = "LightPink1";
        }
        else if (num == 394)
        {
            color = "LightPink2";
        }
        else if (num == 395)
        {
            color = "LightPink3";
        }
        else if (num == 396)
        {
            color = "LightPink4";
        }
        else if (num == 397)
        {
            color = "PaleVioletRed1";
        }
        else if (num == 398)
        {
            color = "PaleVioletRed2";
        }
        else if (num == 399)
        {
            color = "PaleVioletRed3";
        }
        else if (num == 400)
        {
            color = "PaleVioletRed4";
        }
        else if (num == 401)
        {
            color = "Maroon1";
        }
        else if (num == 402)
        {
            color = "Maroon2";
        }
        else if (num == 403)
        {
            color = "Maroon3";
        }
        else if (num == 404)
        {
            color = "Maroon4";
        }
        else if (num == 405)
        {
            color = "VioletRed1";
        }
        else if (num == 406)
        {
            color = "VioletRed2";
        }
        else if (num == 407)
        {
            color = "VioletRed3";
        }
        else if (num == 408)
        {
            color = "VioletRed4";
        }
        else if (num == 409)
        {
            color = "Magenta1";
        }
        else if (num == 410)
        {
            color = "Magenta2";
        }
        else if (num == 411)
        {
            color = "Magenta3";
        }
        else if (num == 412)
        {
            color = "Magenta4";
        }
        else if (num == 413)
        {
            color = "Orchid1";
        }
        else if (num == 414)
        {
            color = "Orchid2";
        }
        else if (num == 415)
        {
            color = "Orchid3";
        }
        else if (num == 416)
        {
            color = "Orchid4";
        }
        else if (num == 417)
        {
            color = "Plum1";
        }
        else if (num == 418)
        {
            color = "Plum2";
        }
        else if (num == 419)
        {
            color = "Plum3";
        }
        else if (num == 420)
        {
            color = "Plum4";
        }
        else if (num == 421)
        {
            color = "MediumOrchid1";
        }
        else if (num == 422)
        {
            color = "MediumOrchid2";
        }
        else if (num == 423)
        {
            color = "MediumOrchid3";
        }
        else if (num == 424)
        {
            color = "MediumOrchid4";
        }
        else if (num == 425)
        {
            color = "DarkOrchid1";
        }
        else if (num == 426)
        {
            color = "DarkOrchid2";
        }
        else if (num == 427)
        {
            color = "DarkOrchid3";
        }
        else if (num == 428)
        {
            color = "DarkOrchid4";
        }
        else if (num == 429)
        {
            color = "Purple1";
        }
        else if (num == 430)
        {
            color = "Purple2";
        }
        else if (num == 431)
        {
            color = "Purple3";
        }
        else if (num == 432)
        {
            color = "Purple4";
        }
        else if (num == 433)
        {
            color = "MediumPurple1";
        }
        else if (num == 434)
        {
            color = "MediumPurple2";
        }
        else if (num == 435)
        {
            color = "MediumPurple3";
        }
        else if (num == 436)
        {
            color = "MediumPurple4";
        }
        else if (num == 437)
        {
            color = "Thistle1";
        }
        else if (num == 438)
        {
            color = "Thistle2";
        }
        else if (num == 439)
        {
            color = "Thistle3";
        }
        else if (num == 440)
        {
            color = "Thistle4";
        }
        else if (num == 441)
        {
            // Numbers 441 to 449 give Gray11 to Gray91, whose levels are the suffix as a
            // percentage of 255, e.g. Gray51 → 130.
            color = "Gray11";
        }
        else if (num == 442)
        {
            color = "Gray21";
        }
        else if (num == 443)
        {
            color = "Gray31";
        }
        else if (num == 444)
        {
            color = "Gray41";
        }
        else if (num == 445)
        {
            color = "Gray51";
        }
        else if (num == 446)
        {
            color = "Gray61";
        }
        else if (num == 447)
        {
            color = "Gray71";
        }
        else if (num == 448)
        {
            color = "Gray81";
        }
        else if (num == 449)
        {
            color = "Gray91";
        }
        else if (num == 450)
        {
            // Numbers 450 to 455 are the final plain names. Each maps to the same RGB as a
            // numbered shade, e.g. DarkRed (454) and Red4 (380) both give (139, 0, 0)/255.
            color = "DarkGray";
        }
        else if (num == 451)
        {
            color = "DarkBlue";
        }
        else if (num == 452)
        {
            color = "DarkCyan";
        }
        else if (num == 453)
        {
            color = "DarkMagenta";
        }
        else if (num == 454)
        {
            color = "DarkRed";
        }
        else if (num == 455)
        {
            // 455 is the largest value Range(1, 456) can produce. LightGreen shares (144, 238,
            // 144) with PaleGreen2 at number 262.
            color = "LightGreen";
        }
        else
        {
            color = "White";
        }

        // The returned name is one the lookup recognises, and since GetRGBColorFromName keeps no
        // state, a caller can turn it into the same Color at any later time.
        return color;
    }

}

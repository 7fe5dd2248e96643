/*
 * Holds a player's appearance settings and fills them from one text record. ParserCustomData
 * strips braces and double quotes and splits the rest into comma-separated key:value pieces. It
 * stores recognised keys in the body fields, the hair cut and eyebrow item IDs, and a
 * bone-ID-to-value dictionary. UpdateBoneCustomData only changes IDs that parsing created, and
 * getCustomValues hands out that same dictionary, so both are meant for use after a parse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameData.PlayerImageData
{
    public class PlayerImageData
    {
        /// <summary>
        /// Keys compared with the text before ':' in each parsed piece; the match is exact and
        /// case-sensitive.
        /// </summary>
        static public readonly string BODY_HEIGHT = "height";
        static public readonly string BODY_WEIGHT = "weight";
        static public readonly string CHEST_SIZE = "chestSize";
        static public readonly string WAIST_LINE = "waistLine";
        static public readonly string HIP_SIZE = "hipSize";
        static public readonly string BODY_COLOR = "bodyColor";
        static public readonly string HAIR_CUT = "hairCut";
        static public readonly string EYEBROW = "eyeBrow";
        static public readonly string CUSTOMPARAM = "customParam";

        static public readonly string EYE_BIGS = "eyeBigs";
        static public readonly string EYE_HIGHL = "eyeHighL";
        static public readonly string EYE_ANGLE = "eyeAngle";
        static public readonly string EYE_BETWEEN = "eyeBetween";
        static public readonly string EYE_WIDTH = "eyeWidth";
        static public readonly string EYEBROW_HIGHL = "eyebrowHighL";
        static public readonly string EYEBROW_BETWEEN = "eyebrowBetween";

        static public readonly string NOSE_POSITION = "nosePosition";
        static public readonly string NOSE_HIGHL = "noseHighL";
        static public readonly string NOSEHEAD_WIDTH = "noseHeadWidth";
        static public readonly string NOSE_WIDTH = "noseWidth";
        static public readonly string NOSEHEAD_BIGS = "noseHeadBigS";

        static public readonly string MOUSE_HIGHL = "mouseHighL";
        static public readonly string MOUSE_BIGS = "mouseBigS";
        static public readonly string BELOWLIP_THICK = "belowlipThick";
        static public readonly string MOUSE_UP = "mouseUP";
        static public readonly string UPLIP_THICK = "uplipThick";
        static public readonly string MOUSE_SHAPE = "mouseShape";

        static public readonly string FACE_WIDTH = "faceWidth";
        static public readonly string CHECKBONE_POSITION = "checkBonePoistion";
        static public readonly string JAW_LENGTH = "jawLength";
        static public readonly string FACE_BIGS = "faceBigS";
        static public readonly string CHECKBONE_HIGHL = "checkBoneHighL";
        static public readonly string JAW_WIDTH = "jawWidth";
        static public readonly string EYEBROW_ANGLE = "eyebrowAngle";

        /// <summary>
        /// Set by ParserCustomData when their key appears; a parse without that key leaves the
        /// previous value in place.
        /// </summary>
        public float nBodyHeight;
        public float nBodyWeight;
        public float nChestSize;
        public float nWaistSize;
        public float nHipSize;
        public Color nBodyColor;

        public int nHairCutItemID;
        public int nEyeBrowItemID;

        /// <summary>
        /// Bone custom ID to value, built from the customParam entry and emptied at the start of
        /// every parse.
        /// </summary>
        private Dictionary<int, float> mCustomValue = new Dictionary<int , float>();


        public PlayerImageData()
        {

        }

        /// <summary>
        /// Only overwrites IDs that are already present; an unknown ID is ignored rather than
        /// added.
        /// </summary>
        public void UpdateBoneCustomData(int boneCustomID , float customValue)
        {
            if (mCustomValue.ContainsKey((boneCustomID)))
            {
                mCustomValue[boneCustomID] = customValue;
            }

        }

        /// <summary>
        /// Returns the live dictionary, so changes made by the caller alter this object's data.
        /// </summary>
        public Dictionary<int, float> getCustomValues()
        {
            return mCustomValue;
        }

        public void ParserCustomData(string customData)
        {
            // Only the dictionary is reset here; the body fields and item IDs keep old values
            // unless their keys appear again.
            mCustomValue.Clear();
            customData = customData.Replace("{", string.Empty);
            customData = customData.Replace("}", string.Empty);
            // Removes every double quote, one per pass, so keys compare equal to the bare constant
            // strings.
            while (customData.Contains("\""))
            {
                int index = customData.IndexOf("\"");
                customData = customData.Remove(index, 1);
            }

            string[] strArr = customData.Split(',');
            // Index of the current piece in strArr, needed by the body colour case to read the
            // pieces after it; it must stay in step with the loop.
            int i = 0;
            foreach (var s in strArr)
            {
                string[] temArr = s.Split(':');
                if (temArr[0] == BODY_HEIGHT)
                {
                    nBodyHeight = StrParser.ParseFloat(temArr[1]);
                }

                if (temArr[0] == BODY_WEIGHT)
                {
                    nBodyWeight = StrParser.ParseFloat(temArr[1]);
                }

                if (temArr[0] == CHEST_SIZE)
                {
                    nChestSize = StrParser.ParseFloat(temArr[1]);
                }

                if (temArr[0] == WAIST_LINE)
                {
                    nWaistSize = StrParser.ParseFloat(temArr[1]);
                }

                if (temArr[0] == HIP_SIZE)
                {
                    nHipSize = StrParser.ParseFloat(temArr[1]);
                }

                if (temArr[0] == BODY_COLOR)
                {
                    // A colour value holds commas, so it arrives split across four pieces:
                    // "bodyColor:0.1,0.2,0.3,1" gives temArr[1]="0.1" plus the next three pieces,
                    // rejoined as "0.1,0.2,0.3,1". At least three pieces must follow it.
                    string bodyColorStr = temArr[1] + "," + strArr[i + 1] + "," + strArr[i + 2] + "," + strArr[i + 3];
                    nBodyColor = StrParser.ParseLowerColor(bodyColorStr);
                }

                // Hair cut and eyebrow values are item ids.
                if (temArr[0] == HAIR_CUT)
                {
                    nHairCutItemID = StrParser.ParseDecInt(temArr[1]);
                }

                if (temArr[0] == EYEBROW)
                {
                    nEyeBrowItemID = StrParser.ParseDecInt(temArr[1]);
                }

                if (temArr[0] == CUSTOMPARAM)
                {
                    string info = temArr[1];
                    // Example: "customParam:3#0.5%4#0.8" splits on '%' into "3#0.5" and "4#0.8",
                    // giving entries 3→0.5 and 4→0.8; a part without '#' is skipped.
                    string[] infoArr = info.Split('%');

                    foreach (string value in infoArr)
                    {
                        string[] infoArr2 = value.Split('#');
                        if (infoArr2.Length >= 2)
                        {
                            // Dictionary.Add throws if the same bone ID appears twice in one
                            // record.
                            mCustomValue.Add(StrParser.ParseDecInt(infoArr2[0]) , StrParser.ParseFloat(infoArr2[1]));
                        }


                    }
                }

                i++;
            }
        }
    }
}

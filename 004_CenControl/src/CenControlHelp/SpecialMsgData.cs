/*
 * Fixed lookup from byte codes to the one-character text each stands for: a digit, the star or the
 * hash.
 */
using System.Collections.Generic;
namespace CenControl.CenControlHelp
{
    class SpecialMsgData
    {
        public static Dictionary<byte, string> SpecialChar = new Dictionary<byte, string>{{  48,"0"},
 {  49,"1"},
 {  50,"2"},
 {  51,"3"},
 {  52,"4"},
 {  53,"5"},
 {  54,"6"},
 {  55,"7"},
 {  56,"8"},
 {  57,"9"},
 {  42,"*"},
 {  35,"#"}};
    }
}

/*
 * Order-related result in which RESULT is the only required value. The fiche, client, branch,
 * source and location details are nullable and may be absent, and BRANCH and SOURCEINDEX are
 * shorts.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class ORDERRESULT
    {
        public int RESULT { get; set; }
        public int? ORDERFICHEREF { get; set; }
        public int? STFICHEREF { get; set; }
        public int? PPRODRODREF { get; set; }
        public int? CLIENTREF { get; set; }
        public string FICHENO { get; set; }
        public string CLIENTNAME { get; set; }
        public short? BRANCH { get; set; }
        public short? SOURCEINDEX { get; set; }
        public string LOCATIONCODE { get; set; }
    }
}

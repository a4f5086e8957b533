/*
 * Adds no members; all behaviour comes from CommonHelper for EVT_COLORS.
 */
using EVT.Model;

namespace EVT.Business
{
    public class EVT_ColorHelper : TN.ComLib.CommonHelper<EVT_COLORS>
    {

    }
}

/*
 * Adds no members; all behaviour comes from CommonHelper for EVT_EVENTS.
 */
using EVT.Model;

namespace EVT.Business
{
    public class EVT_EventHelper : TN.ComLib.CommonHelper<EVT_EVENTS>
    {

    }

}

/*
 * Exposes message and status events plus a check for whether messages exist.
 */
using TaxEngine;
using System.Xml.Serialization;


namespace TaxEngine
{
    public interface IMessageNotifier
    {
        event MessageEventHandler MessageRaised;
        event StatusEventHandler StatusChanged;
        bool HasMessages();
    }
}

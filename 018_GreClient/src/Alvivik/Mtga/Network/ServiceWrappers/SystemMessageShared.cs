/*
 * Copies a message of the day into a shared form and back. A null source leaves Message and Title
 * empty and ResourceGuid as Guid.Empty. ToMotD copies only those three fields, so Parameters and
 * both localized flags are not carried into the result.
 */
using System;
using System.Collections.Generic;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class SystemMessageShared
    {
        public SystemMessageShared(MessageOfTheDay message)
        {
            // With a null message nothing is copied and the field initializers stay in place.
            if (message != null)
            {
                Message = message.Message;
                Title = message.Title;
                ResourceGuid = message.ResourceGuid;
            }
        }

        public MessageOfTheDay ToMotD()
        {
            return new MessageOfTheDay
            {
                Message = Message,
                Title = Title,
                ResourceGuid = ResourceGuid
            };
        }

        /// <summary>
        /// Not set by the constructor and not copied by ToMotD, so this stays null unless assigned
        /// directly.
        /// </summary>
        public Dictionary<String, String> Parameters;
        public bool TitleLocalized;
        public bool MessageLocalized;
        public String Message = ""; 
        public String Title = "";
        public Guid ResourceGuid = Guid.Empty;
    }

}

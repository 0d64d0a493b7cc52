/*
 * Records a click on a learn button with its description and URL.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class LearnUrlButtonClicked : IClientBusinessEventReq
    {
        public string Description;
        public string Url;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.LearnUrlButtonClicked;
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Factory that stamps EventTime with DateTime.UtcNow at the moment of the call, so callers
        /// need not set it.
        /// </summary>
        public static LearnUrlButtonClicked Create(string description, string url)
            => new LearnUrlButtonClicked()
            {
                EventTime = DateTime.UtcNow,
                Description = description,
                Url = url
            };
    }
}

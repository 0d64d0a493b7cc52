using System;
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Enums.Carousel;
using SelbeRel.Enums.Match;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    /// <summary>
    /// Relays challenge notifications from the connection to its own OnChallengeNotification event.
    /// If the given wrapper is null, nothing is subscribed.
    /// </summary>
    public class NullChallengeServiceWrapper : IChallengeServiceWrapper, IDisposable
    {
        private FrontDoorConnectionAWS _fdc;
        
        private NullChallengeServiceWrapper(IFrontDoorConnectionServiceWrapper fdc)
        {
            if (fdc != null)
            {
                _fdc = fdc.FDCAWS;
                _fdc.OnMsg_ChallengeNotification += FwdChallengeNotification;
            }
        }
        
        /// <summary>
        /// Unsubscribes from the connection first, then drops all listeners and the connection
        /// reference.
        /// </summary>
        public void Dispose()
        {
            _fdc.OnMsg_ChallengeNotification -= FwdChallengeNotification;
            OnChallengeNotification = null;
            _fdc = null;
        }
        
        private void FwdChallengeNotification(ChallengeNotification challengeNotification)
        {
            OnChallengeNotification?.Invoke(challengeNotification);
        }
        
        public event Action<ChallengeNotification> OnChallengeNotification;
    }
}

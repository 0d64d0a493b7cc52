/*
 * Requests format data over the front-door connection by sending a GetFormats command, then maps
 * the protocol response into the client's GetFormatsData model.
 */
using System;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class AwsFormatsServiceWrapper : IFormatsServiceWrapper
    {
        private readonly FrontDoorConnectionAWS _fd;

        public AwsFormatsServiceWrapper(FrontDoorConnectionAWS frontDoor)
        {
            _fd = frontDoor;
        }

        public Promise<Vellerel.Models.GetFormatsData> GetFormatData(Action<Vellerel.Models.GetFormatsData, global::SelbeRel.Promises.Error> onComplete = null)
        {
            // The returned promise resolves with the converted model, and conversion happens
            // inside Convert once the response arrives.
            return _fd.SendMessage<GetFormatsResponse>(CmdType.GetFormats, new GetFormatsReq()).Convert<GetFormatsResponse, Vellerel.Models.GetFormatsData>(Vellerel.Models.FormatDataClientCore.ConvertFromProto);
        }
    }
}

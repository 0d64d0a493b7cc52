using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Carousel
{
    /// <summary>
    /// Sent as names; the action parameter text each action reads is set out in the member
    /// summaries.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CarouselActionType
    {
        /// <summary>
        /// Navigates to a screen in the main ui (if they exist)
        /// </summary>
        GoToScreen,
        /// <summary>
        /// If on the Store screen, goes to the item with the given storeItemID
        /// otherwise navigates to the store screen and goes to the item
        /// </summary>
        GoToStoreItem,
        /// <summary>
        /// Navigates to the event screen and opens the event given the eventID
        /// </summary>
        GoToEvent,
        /// <summary>
        /// Opens a web browser to the link specified in actionParam
        /// </summary>
        GoToExternalUrl,
        /// <summary>
        /// Toggles the open/close state of the primary play blade
        /// </summary>
        OpenPlayBlade,
        /// <summary>
        /// Navigates to the given store tab if on the store screen
        /// otherwise navigates to the store screen and goes to the given tab
        /// </summary>
        OpenStoreTab,
        /// <summary>
        /// Plays the specified sound in AudioManager given the name in actionParam
        /// </summary>
        PlaySound,
        /// <summary>
        /// Changes the cursor to the specified cursor in CursorManager given the name in actionParam
        /// </summary>
        ChangeCursor,
        /// <summary>
        /// Plays a specified animation on a specified object given the object name and animation name in actionParam
        /// (ex/ actionParam = objectName+:+animationName)
        /// </summary>
        PlayAnimation,
        /// <summary>
        /// Navigates to the event screen with the dynamic filter specified in actionParam
        /// </summary>
        GoToDynamicFilter,
        /// <summary>
        /// Opens the color challenge UI (or unlocks the colors if not unlocked)
        /// </summary>
        GoToColorChallenge,
        /// <summary>
        /// Sends an invoke action event to the invoke action broadcaster
        /// </summary>
        InvokeAction,

    }
}

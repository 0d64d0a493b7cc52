/*
 * An inbox letter on the client side, built from either of two letter DTO types by the
 * ConvertFromDTO overloads. Each overload copies the scalar fields and passes content and state to
 * the matching Client_LetterContent and Client_LetterState converters. The overloads handle null
 * differently: only the SelbeRel overload returns null for a null input.
 */
using System;
using SelbeRel.Enums.Player;
using SelbeRel.Models.Network;
using Vellerel.Models;

namespace Core.Code.PlayerInbox;

public class Client_Letter
{
    public Guid Id;

    public ELetterType LetterType;

    public DateTime CreatedDate;

    public DateTime? UpdatedDate;

    public DateTime ExpiryDate;

    public InventoryChangeSource ChangeSource;

    public Client_LetterContent Content;

    public Client_LetterState State;

    /// <summary>
    /// This overload reads dto members without a null check, so a null dto throws a
    /// NullReferenceException. LetterType is cast by numeric value, so the two enums must keep
    /// matching values.
    /// </summary>
    public static Client_Letter ConvertFromDTO(Vellerel.Models.Letter dto)
    {
        return new Client_Letter
        {
            Id = dto.Id,
            LetterType = (ELetterType)dto.LetterType,
            CreatedDate = dto.CreatedDate,
            UpdatedDate = dto.UpdatedDate,
            ExpiryDate = dto.ExpiryDate,
            ChangeSource = dto.ChangeSource,
            Content = Client_LetterContent.ConvertFromDTO(dto.Content),
            State = Client_LetterState.ConvertFromDTO(dto.State)
        };
    }

    /// <summary>
    /// A null dto gives null. The nested converters also return null for a null content or state,
    /// so the result can have a null Content or State.
    /// </summary>
    public static Client_Letter ConvertFromDTO(SelbeRel.Models.Network.Letter dto)
    {
        if (dto == null)
        {
            return null;
        }
        return new Client_Letter
        {
            Id = dto.Id,
            LetterType = (ELetterType)dto.LetterType,
            CreatedDate = dto.CreatedDate,
            UpdatedDate = dto.UpdatedDate,
            ExpiryDate = dto.ExpiryDate,
            ChangeSource = dto.ChangeSource,
            Content = Client_LetterContent.ConvertFromDTO(dto.Content),
            State = Client_LetterState.ConvertFromDTO(dto.State)
        };
    }
}

/*
 * A client model of a prize wall, with store-tab and priority settings, start, earn-stop and
 * spend-stop dates, localization keys, a free flag and a custom currency token id. All of these
 * are copied property by property from the Vellerel PrizeWall DTO.
 */
using System;
using System.Collections.Generic;
using Vellerel.Models.PrizeWall;

namespace Core.Code.PrizeWall;

public class Client_PrizeWall
{
    public string Id { get; set; }

    public bool AppearsAsStoreTab { get; set; }

    public int DisplayPriority { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EarnStopDate { get; set; }

    public DateTime SpendStopDate { get; set; }

    public string NameLocKey { get; set; }

    public string RewardNavLocKey { get; set; }

    public bool IsPrizeWallFree { get; set; }

    public string CurrencyCustomTokenId { get; set; }

    /// <summary>
    /// A null dto throws, and every property is a direct copy with no conversion.
    /// </summary>
    public static Client_PrizeWall ConvertFromDTO(Vellerel.Models.PrizeWall.PrizeWall dto)
    {
        return new Client_PrizeWall
        {
            Id = dto.Id,
            AppearsAsStoreTab = dto.AppearsAsStoreTab,
            DisplayPriority = dto.DisplayPriority,
            StartDate = dto.StartDate,
            EarnStopDate = dto.EarnStopDate,
            SpendStopDate = dto.SpendStopDate,
            NameLocKey = dto.NameLocKey,
            RewardNavLocKey = dto.RewardNavLocKey,
            IsPrizeWallFree = dto.IsPrizeWallFree,
            CurrencyCustomTokenId = dto.CurrencyCustomTokenId
        };
    }

    /// <summary>
    /// Builds a new list with one entry per DTO, in input order. An empty list gives an empty
    /// result, while a null list throws at the foreach and a null element throws inside
    /// ConvertFromDTO.
    /// </summary>
    public static List<Client_PrizeWall> ConvertFromDTOList(List<Vellerel.Models.PrizeWall.PrizeWall> prizeWallList)
    {
        List<Client_PrizeWall> list = new List<Client_PrizeWall>();
        foreach (Vellerel.Models.PrizeWall.PrizeWall prizeWallItem in prizeWallList)
        {
            list.Add(ConvertFromDTO(prizeWallItem));
        }
        return list;
    }
}

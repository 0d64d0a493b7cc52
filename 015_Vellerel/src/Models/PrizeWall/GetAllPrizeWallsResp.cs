/*
 * Response listing the prize walls currently active.
 */
using System.Collections.Generic;

namespace Vellerel.Models.PrizeWall
{
    public class GetAllPrizeWallsResp
    {
        public List<PrizeWall> ActivePrizeWalls;
    }
}

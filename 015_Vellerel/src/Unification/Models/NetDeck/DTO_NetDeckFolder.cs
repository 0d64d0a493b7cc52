/*
 * A deck folder with a Guid Id and LocKey strings for its name and description. StartDate and
 * EndDate are nullable, so either may be absent.
 */
using System;

namespace Vellerel.Unification.Models.NetDeck
{
  public class DTO_NetDeckFolder
  {
      public Guid Id { get; set; }
      public string FolderNameLocKey { get; set; }
      public string FolderDescLocKey { get; set; }
      public DateTime? StartDate { get; set; }
      public DateTime? EndDate { get; set; }
  }
}

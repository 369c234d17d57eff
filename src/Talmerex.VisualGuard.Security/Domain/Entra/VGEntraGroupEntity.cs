/*
 * Entra group whose Children list starts empty, not null, and nests further groups.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  [Serializable]
  public class VGEntraGroupEntity : VGEntraEntity
  {
    public List<VGEntraGroupEntity> Children { get; set; } = new List<VGEntraGroupEntity>();
  }
}

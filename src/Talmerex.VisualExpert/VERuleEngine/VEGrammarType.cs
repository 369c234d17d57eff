/*
 * Grammar kinds, serializable and protobuf-marked; the explicit values fix each member's stored
 * number, and NotSpecified is the default of zero.
 */
using System;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
  [Serializable]
  [ProtoContract]
  public enum VEGrammarType
  {
    NotSpecified = 0,
    PowerBuilderComponent = 1,
    PowerBuilderDataWindow = 2,
    PLSQL = 3,
    TSQL = 4,
    GSQL = 5,
    CSharp = 6
  }
}

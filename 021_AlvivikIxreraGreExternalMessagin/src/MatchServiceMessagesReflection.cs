#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>Holder for reflection information generated from MatchServiceMessages.proto</summary>
  public static class MatchServiceMessagesReflection {
    #region Descriptor
    /// <summary>File descriptor for MatchServiceMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor if it has not run yet, so callers get
      // the fully built descriptor rather than null. The CLR runs a type initializer only once and
      // makes other threads wait until it finishes. If the constructor threw, for example on
      // malformed base64 or a failing dependency holder, every later access throws
      // TypeInitializationException instead of returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// In the shown code, only the static constructor writes this field, and it is never replaced
    /// afterwards, so every caller shares the same descriptor instance. The field is not readonly,
    /// so it stays single-assignment only as long as no other code in this class writes to it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order of steps matters. The bytes must exist before FromGeneratedCode runs. The
    /// dependency array is evaluated before that call, which forces the GREMessages,
    /// GRETHHostMessages and ServiceMessagesCommon holders to initialize first, so their
    /// descriptors can resolve the types this schema refers to. The field is assigned only after
    /// the call returns, so an exception leaves it null and the type unusable.
    /// </summary>
    static MatchServiceMessagesReflection() {
      // The chunks are joined into one string before Convert.FromBase64String runs, because only
      // the whole string is valid base64, not each piece alone. Editing any chunk changes the
      // bytes that FromGeneratedCode parses. The decode throws FormatException if the text is no
      // longer valid base64, and otherwise the descriptor may no longer match the types registered
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpNYXRjaFNlcnZpY2VNZXNzYWdlcy5wcm90bxIgd290Yy5tdGdvLmdyZS5l",
            "eHRlcm5hbC5tZXNzYWdpbmcaEUdSRU1lc3NhZ2VzLnByb3RvGhdHUkVUSEhv",
            "c3RNZXNzYWdlcy5wcm90bxobU2VydmljZU1lc3NhZ2VzQ29tbW9uLnByb3Rv",
            "ItcBChtDbGllbnRUb01hdGNoU2VydmljZU1lc3NhZ2USEQoJcmVxdWVzdElk",
            "GAEgASgFEmoKH2NsaWVudFRvTWF0Y2hTZXJ2aWNlTWVzc2FnZVR5cGUYAiAB",
            "KA4yQS53b3RjLm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5DbGllbnRU",
            "b01hdGNoU2VydmljZU1lc3NhZ2VUeXBlEhEKCXRpbWVzdGFtcBgDIAEoAxIV",
            "Cg10cmFuc2FjdGlvbklkGAQgASgJEg8KB3BheWxvYWQYZCABKAwiaAofQ2xp",
            "ZW50VG9NYXRjaERvb3JDb25uZWN0UmVxdWVzdBIPCgdtYXRjaElkGAEgASgJ",
            "EhMKC21jRmFicmljVXJpGAIgASgJEh8KF2NsaWVudFRvR3JlTWVzc2FnZUJ5",
            "dGVzGAogASgMIvMEChtNYXRjaFNlcnZpY2VUb0NsaWVudE1lc3NhZ2USFQoN",
            "dHJhbnNhY3Rpb25JZBgBIAEoCRIRCglyZXF1ZXN0SWQYAyABKAUSEQoJdGlt",
            "ZXN0YW1wGAQgASgDEkQKBWVycm9yGAcgASgLMjMud290Yy5tdGdvLmdyZS5l",
            "eHRlcm5hbC5tZXNzYWdpbmcuTWF0Y2hTZXJ2aWNlRXJyb3JIABJOChBncmVU",
            "b0NsaWVudEV2ZW50GAggASgLMjIud290Yy5tdGdvLmdyZS5leHRlcm5hbC5t",
            "ZXNzYWdpbmcuR3JlVG9DbGllbnRFdmVudEgAEmoKHm1hdGNoR2FtZVJvb21T",
            "dGF0ZUNoYW5nZWRFdmVudBgJIAEoCzJALndvdGMubXRnby5ncmUuZXh0ZXJu",
            "YWwubWVzc2FnaW5nLk1hdGNoR2FtZVJvb21TdGF0ZUNoYW5nZWRFdmVudEgA",
            "ElYKFGF1dGhlbnRpY2F0ZVJlc3BvbnNlGGQgASgLMjYud290Yy5tdGdvLmdy",
            "ZS5leHRlcm5hbC5tZXNzYWdpbmcuQXV0aGVudGljYXRlUmVzcG9uc2VIABJp",
            "Ch1jcmVhdGVNYXRjaEdhbWVSb29tUmVzcG9uc2VWMhjJASABKAsyPy53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5DcmVhdGVNYXRjaEdhbWVS",
            "b29tUmVzcG9uc2VWMkgAEkcKDGVjaG9SZXNwb25zZRjoByABKAsyLi53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5FY2hvUmVzcG9uc2VIAEIJ",
            "CgdtZXNzYWdlImUKEEdyZVRvQ2xpZW50RXZlbnQSUQoTZ3JlVG9DbGllbnRN",
            "ZXNzYWdlcxgBIAMoCzI0LndvdGMubXRnby5ncmUuZXh0ZXJuYWwubWVzc2Fn",
            "aW5nLkdSRVRvQ2xpZW50TWVzc2FnZSL6AgoKQW55TWVzc2FnZRIRCgl0aW1l",
            "c3RhbXAYASABKAMSUgoSU2VydmVyVG9HUkVNZXNzYWdlGAIgASgLMjQud290",
            "Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuU2VydmVyVG9HUkVNZXNz",
            "YWdlSAASUgoSR1JFVG9TZXJ2ZXJNZXNzYWdlGAMgASgLMjQud290Yy5tdGdv",
            "LmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuR1JFVG9TZXJ2ZXJNZXNzYWdlSAAS",
            "UgoSQ2xpZW50VG9HUkVNZXNzYWdlGAQgASgLMjQud290Yy5tdGdvLmdyZS5l",
            "eHRlcm5hbC5tZXNzYWdpbmcuQ2xpZW50VG9HUkVNZXNzYWdlSAASUgoSR1JF",
            "VG9DbGllbnRNZXNzYWdlGAUgASgLMjQud290Yy5tdGdvLmdyZS5leHRlcm5h",
            "bC5tZXNzYWdpbmcuR1JFVG9DbGllbnRNZXNzYWdlSABCCQoHbWVzc2FnZSLX",
            "AQoPQW55VG9HUkVNZXNzYWdlEhEKCXRpbWVzdGFtcBgBIAEoAxJSChJTZXJ2",
            "ZXJUb0dSRU1lc3NhZ2UYAiABKAsyNC53b3RjLm10Z28uZ3JlLmV4dGVybmFs",
            "Lm1lc3NhZ2luZy5TZXJ2ZXJUb0dSRU1lc3NhZ2VIABJSChJDbGllbnRUb0dS",
            "RU1lc3NhZ2UYAyABKAsyNC53b3RjLm10Z28uZ3JlLmV4dGVybmFsLm1lc3Nh",
            "Z2luZy5DbGllbnRUb0dSRU1lc3NhZ2VIAEIJCgdtZXNzYWdlItcBCg9HUkVU",
            "b0FueU1lc3NhZ2USEQoJdGltZXN0YW1wGAEgASgDElIKEkdSRVRvU2VydmVy",
            "TWVzc2FnZRgCIAEoCzI0LndvdGMubXRnby5ncmUuZXh0ZXJuYWwubWVzc2Fn",
            "aW5nLkdSRVRvU2VydmVyTWVzc2FnZUgAElIKEkdSRVRvQ2xpZW50TWVzc2Fn",
            "ZRgDIAEoCzI0LndvdGMubXRnby5ncmUuZXh0ZXJuYWwubWVzc2FnaW5nLkdS",
            "RVRvQ2xpZW50TWVzc2FnZUgAQgkKB21lc3NhZ2UioQIKEEZpbmFsTWF0Y2hS",
            "ZXN1bHQSDwoHbWF0Y2hJZBgBIAEoCRJKChBtYXRjaEZvcmNlUmVzdWx0GAIg",
            "ASgLMiwud290Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuUmVzdWx0",
            "U3BlY0ICGAESWAoUbWF0Y2hDb21wbGV0ZWRSZWFzb24YAyABKA4yOi53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5NYXRjaENvbXBsZXRlZFJl",
            "YXNvblR5cGUSQAoKcmVzdWx0TGlzdBgFIAMoCzIsLndvdGMubXRnby5ncmUu",
            "ZXh0ZXJuYWwubWVzc2FnaW5nLlJlc3VsdFNwZWMSFAoMZXJyb3JNZXNzYWdl",
            "GAogASgJIqoGChNNYXRjaEdhbWVSb29tQ29uZmlnEhMKB2V2ZW50SWQYAiAB",
            "KAlCAhgBElIKD3Jlc2VydmVkUGxheWVycxgIIAMoCzI5LndvdGMubXRnby5n",
            "cmUuZXh0ZXJuYWwubWVzc2FnaW5nLk1hdGNoR2FtZVJvb21QbGF5ZXJJbmZv",
            "Eg8KB21hdGNoSWQYCyABKAkSQgoLbWF0Y2hDb25maWcYDCABKAsyLS53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5NYXRjaENvbmZpZxJFCgln",
            "cmVDb25maWcYDSABKAsyMi53b3RjLm10Z28uZ3JlLmV4dGVybmFsLm1lc3Nh",
            "Z2luZy5HUkVDb25maWd1cmF0aW9uEkUKCmNoZWNrcG9pbnQYDiABKAsyMS53",
            "b3RjLm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5CaW5hcnlHYW1lU3Rh",
            "dGUSFQoJaXNWaXNpYmxlGBQgASgIQgIYARIPCgdpc0RlYnVnGBUgASgIEh4K",
            "EmdyZUhvc3RMb2dnZXJMZXZlbBgfIAEoCUICGAESHwoTam9pblJvb21UaW1l",
            "b3V0U2VjcxgjIAEoBUICGAESJwobcGxheWVyRGlzY29ubmVjdFRpbWVvdXRT",
            "ZWNzGCQgASgFQgIYARJjCg9zZXJ2aWNlTWV0YWRhdGEYJSADKAsySi53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5NYXRjaEdhbWVSb29tQ29u",
            "ZmlnLlNlcnZpY2VNZXRhZGF0YUVudHJ5EmEKDmNsaWVudE1ldGFkYXRhGCYg",
            "AygLMkkud290Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuTWF0Y2hH",
            "YW1lUm9vbUNvbmZpZy5DbGllbnRNZXRhZGF0YUVudHJ5GjYKFFNlcnZpY2VN",
            "ZXRhZGF0YUVudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEa",
            "NQoTQ2xpZW50TWV0YWRhdGFFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUY",
            "AiABKAk6AjgBIrQCChdNYXRjaEdhbWVSb29tUGxheWVySW5mbxIOCgZ1c2Vy",
            "SWQYASABKAkSEgoKcGxheWVyTmFtZRgCIAEoCRIUCgxzeXN0ZW1TZWF0SWQY",
            "AyABKAUSDgoGdGVhbUlkGAQgASgFElAKDmNvbm5lY3Rpb25JbmZvGAUgASgL",
            "MjQud290Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuVXNlckNvbm5l",
            "Y3Rpb25JbmZvQgIYARIQCghjb3Vyc2VJZBgKIAEoCRIOCgZkZWNrSWQYCyAB",
            "KAkSEQoJc2Vzc2lvbklkGA0gASgJEg4KBmlzV290YxgOIAEoCBISCgpwbGF0",
            "Zm9ybUlkGA8gASgJEhMKC2lzQm90UGxheWVyGBAgASgIEg8KB2V2ZW50SWQY",
            "ESABKAkiNgoYUGxheWVyTWV0cmljS2V5VmFsdWVQYWlyEgsKA2tleRgBIAEo",
            "CRINCgV2YWx1ZRgCIAEoBSJxChJNYXRjaFBsYXllck1ldHJpY3MSDgoGdXNl",
            "cklkGAEgASgJEksKB21ldHJpY3MYAiADKAsyOi53b3RjLm10Z28uZ3JlLmV4",
            "dGVybmFsLm1lc3NhZ2luZy5QbGF5ZXJNZXRyaWNLZXlWYWx1ZVBhaXIilgMK",
            "EU1hdGNoR2FtZVJvb21JbmZvEk0KDmdhbWVSb29tQ29uZmlnGAIgASgLMjUu",
            "d290Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuTWF0Y2hHYW1lUm9v",
            "bUNvbmZpZxJLCglzdGF0ZVR5cGUYAyABKA4yOC53b3RjLm10Z28uZ3JlLmV4",
            "dGVybmFsLm1lc3NhZ2luZy5NYXRjaEdhbWVSb29tU3RhdGVUeXBlEkwKEGZp",
            "bmFsTWF0Y2hSZXN1bHQYBCABKAsyMi53b3RjLm10Z28uZ3JlLmV4dGVybmFs",
            "Lm1lc3NhZ2luZy5GaW5hbE1hdGNoUmVzdWx0EkoKB3BsYXllcnMYBiADKAsy",
            "OS53b3RjLm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5NYXRjaEdhbWVS",
            "b29tUGxheWVySW5mbxJLCg1wbGF5ZXJNZXRyaWNzGAcgAygLMjQud290Yy5t",
            "dGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuTWF0Y2hQbGF5ZXJNZXRyaWNz",
            "InUKEU1hdGNoU2VydmljZUVycm9yEkoKCWVycm9yQ29kZRgCIAEoDjI3Lndv",
            "dGMubXRnby5ncmUuZXh0ZXJuYWwubWVzc2FnaW5nLk1hdGNoU2VydmljZUVy",
            "cm9yQ29kZRIUCgxlcnJvck1lc3NhZ2UYAyABKAkiawoaQ3JlYXRlTWF0Y2hH",
            "YW1lUm9vbVJlcXVlc3QSTQoOZ2FtZVJvb21Db25maWcYASABKAsyNS53b3Rj",
            "Lm10Z28uZ3JlLmV4dGVybmFsLm1lc3NhZ2luZy5NYXRjaEdhbWVSb29tQ29u",
            "ZmlnIjQKHUNyZWF0ZU1hdGNoR2FtZVJvb21SZXNwb25zZVYyEhMKC21jRmFi",
            "cmljVXJpGAEgASgJImsKHk1hdGNoR2FtZVJvb21TdGF0ZUNoYW5nZWRFdmVu",
            "dBJJCgxnYW1lUm9vbUluZm8YASABKAsyMy53b3RjLm10Z28uZ3JlLmV4dGVy",
            "bmFsLm1lc3NhZ2luZy5NYXRjaEdhbWVSb29tSW5mbyqsAwofQ2xpZW50VG9N",
            "YXRjaFNlcnZpY2VNZXNzYWdlVHlwZRIoCiRDbGllbnRUb01hdGNoU2Vydmlj",
            "ZU1lc3NhZ2VUeXBlX05vbmUQABJDCj9DbGllbnRUb01hdGNoU2VydmljZU1l",
            "c3NhZ2VUeXBlX0NsaWVudFRvTWF0Y2hEb29yQ29ubmVjdFJlcXVlc3QQARI2",
            "CjJDbGllbnRUb01hdGNoU2VydmljZU1lc3NhZ2VUeXBlX0NsaWVudFRvR1JF",
            "TWVzc2FnZRACEjgKNENsaWVudFRvTWF0Y2hTZXJ2aWNlTWVzc2FnZVR5cGVf",
            "Q2xpZW50VG9HUkVVSU1lc3NhZ2UQAxI3CjNDbGllbnRUb01hdGNoU2Vydmlj",
            "ZU1lc3NhZ2VUeXBlX0F1dGhlbnRpY2F0ZVJlcXVlc3QQBBI+CjpDbGllbnRU",
            "b01hdGNoU2VydmljZU1lc3NhZ2VUeXBlX0NyZWF0ZU1hdGNoR2FtZVJvb21S",
            "ZXF1ZXN0EAUSLworQ2xpZW50VG9NYXRjaFNlcnZpY2VNZXNzYWdlVHlwZV9F",
            "Y2hvUmVxdWVzdBAIKpACChVNYXRjaFNlcnZpY2VFcnJvckNvZGUSIQodTWF0",
            "Y2hTZXJ2aWNlRXJyb3JDb2RlX0ludmFsaWQQABImCiJNYXRjaFNlcnZpY2VF",
            "cnJvckNvZGVfSW52YWxpZFN0YXRlEGcSJAogTWF0Y2hTZXJ2aWNlRXJyb3JD",
            "b2RlX0JhZFJlcXVlc3QQbBInCiNNYXRjaFNlcnZpY2VFcnJvckNvZGVfTm90",
            "QXV0aG9yaXplZBBvEi4KKk1hdGNoU2VydmljZUVycm9yQ29kZV9SZXF1ZXN0",
            "UXVldWVPdmVyZmxvdxBzEi0KKE1hdGNoU2VydmljZUVycm9yQ29kZV9Vbmtu",
            "b3duU2VydmVyRXJyb3IQ9AMqiwEKFk1hdGNoR2FtZVJvb21TdGF0ZVR5cGUS",
            "IgoeTWF0Y2hHYW1lUm9vbVN0YXRlVHlwZV9JbnZhbGlkEAASIgoeTWF0Y2hH",
            "YW1lUm9vbVN0YXRlVHlwZV9QbGF5aW5nEAUSKQolTWF0Y2hHYW1lUm9vbVN0",
            "YXRlVHlwZV9NYXRjaENvbXBsZXRlZBAPKuAEChhNYXRjaENvbXBsZXRlZFJl",
            "YXNvblR5cGUSJAogTWF0Y2hDb21wbGV0ZWRSZWFzb25UeXBlX0ludmFsaWQQ",
            "ABIkCiBNYXRjaENvbXBsZXRlZFJlYXNvblR5cGVfU3VjY2VzcxABEjMKK01h",
            "dGNoQ29tcGxldGVkUmVhc29uVHlwZV9Gb3JjZVJlc3VsdFJlcXVlc3QQAhoC",
            "CAESKQohTWF0Y2hDb21wbGV0ZWRSZWFzb25UeXBlX0NhbmNlbGVkEAMaAggB",
            "EjIKKk1hdGNoQ29tcGxldGVkUmVhc29uVHlwZV9QbGF5ZXJKb2luVGltZW91",
            "dBAKGgIIARI0CjBNYXRjaENvbXBsZXRlZFJlYXNvblR5cGVfUGxheWVySW5h",
            "Y3Rpdml0eVRpbWVvdXQQCxI4CjBNYXRjaENvbXBsZXRlZFJlYXNvblR5cGVf",
            "UGxheWVyRGlzY29ubmVjdFRpbWVvdXQQDBoCCAESLwonTWF0Y2hDb21wbGV0",
            "ZWRSZWFzb25UeXBlX1N5c3RlbVNodXRkb3duEB4aAggBEiUKIU1hdGNoQ29t",
            "cGxldGVkUmVhc29uVHlwZV9HcmVFcnJvchAfEjMKK01hdGNoQ29tcGxldGVk",
            "UmVhc29uVHlwZV9TZXJ2aWNlRmFicmljRXJyb3IQIRoCCAESMgoqTWF0Y2hD",
            "b21wbGV0ZWRSZWFzb25UeXBlX0NvZGVDb250cmFjdEVycm9yECIaAggBEjMK",
            "K01hdGNoQ29tcGxldGVkUmVhc29uVHlwZV9Vbmtub3duU2VydmVyRXJyb3IQ",
            "KBoCCAFCA/gBAWIGcHJvdG8z"));
      // FromGeneratedCode takes three inputs: the decoded bytes, the three dependency descriptors,
      // and a tree of GeneratedClrTypeInfo objects. The top-level info lists the four enum CLR
      // types, null for extensions, and then 17 message entries. These entries are matched to the
      // schema's messages by position, and each property-name array is matched to its message's
      // fields by position, so reordering either side breaks the mapping. Each entry supplies the
      // CLR type and its static Parser. In the four envelope types, "Message" names the oneof that
      // groups their alternative payload fields. MatchGameRoomConfig lists null for its two nested
      // types, since no CLR class is registered for them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor, global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor, global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType), typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode), typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType), typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage), global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage.Parser, new[]{ "RequestId", "ClientToMatchServiceMessageType", "Timestamp", "TransactionId", "Payload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchDoorConnectRequest), global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchDoorConnectRequest.Parser, new[]{ "MatchId", "McFabricUri", "ClientToGreMessageBytes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage), global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.Parser, new[]{ "TransactionId", "RequestId", "Timestamp", "Error", "GreToClientEvent", "MatchGameRoomStateChangedEvent", "AuthenticateResponse", "CreateMatchGameRoomResponseV2", "EchoResponse" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent), global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent.Parser, new[]{ "GreToClientMessages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.AnyMessage), global::Alvivik.Ixrera.Gre.External.Messaging.AnyMessage.Parser, new[]{ "Timestamp", "ServerToGREMessage", "GREToServerMessage", "ClientToGREMessage", "GREToClientMessage" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.AnyToGREMessage), global::Alvivik.Ixrera.Gre.External.Messaging.AnyToGREMessage.Parser, new[]{ "Timestamp", "ServerToGREMessage", "ClientToGREMessage" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.GREToAnyMessage), global::Alvivik.Ixrera.Gre.External.Messaging.GREToAnyMessage.Parser, new[]{ "Timestamp", "GREToServerMessage", "GREToClientMessage" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult), global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult.Parser, new[]{ "MatchId", "MatchForceResult", "MatchCompletedReason", "ResultList", "ErrorMessage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig), global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig.Parser, new[]{ "EventId", "ReservedPlayers", "MatchId", "MatchConfig", "GreConfig", "Checkpoint", "IsVisible", "IsDebug", "GreHostLoggerLevel", "JoinRoomTimeoutSecs", "PlayerDisconnectTimeoutSecs", "ServiceMetadata", "ClientMetadata" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo), global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo.Parser, new[]{ "UserId", "PlayerName", "SystemSeatId", "TeamId", "ConnectionInfo", "CourseId", "DeckId", "SessionId", "IsAlvivik", "PlatformId", "IsBotPlayer", "EventId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair), global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair.Parser, new[]{ "Key", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics), global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics.Parser, new[]{ "UserId", "Metrics" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo), global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo.Parser, new[]{ "GameRoomConfig", "StateType", "FinalMatchResult", "Players", "PlayerMetrics" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError), global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError.Parser, new[]{ "ErrorCode", "ErrorMessage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomRequest), global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomRequest.Parser, new[]{ "GameRoomConfig" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2), global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2.Parser, new[]{ "McFabricUri" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent), global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent.Parser, new[]{ "GameRoomInfo" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code

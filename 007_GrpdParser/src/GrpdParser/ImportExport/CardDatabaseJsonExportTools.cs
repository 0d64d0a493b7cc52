/*
 * Serializes tag mappings to indented JSON text with Json.NET, writing a comment after each id
 * that holds its cleaned localized text. The public overload wraps each mapping with a tag count
 * and the list with a total. The private overload then writes that wrapper token by token, since
 * comments must go between values. Ability and card ids are resolved to a loc id through their
 * providers, title ids are used directly, and WriteComment skips ids that have no usable text.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Alvivik.Mtga.Cards.Database;

namespace GrpdParser.ImportExport;

public static class CardDatabaseJsonExportTools
{
    public static string ExportMetaDataTagsToString(IReadOnlyList<TagMapping> mappings, IGreLocProvider locProvider, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider)
    {
        // TagCount is the number of ids across the three arrays, e.g. 2 ability ids, 3 GrpIds and
        // 1 title id give 6. TotalCount is the number of mappings, not the sum of tag counts, and
        // an empty list gives an empty Mappings array with TotalCount 0.
        SerializedTagMapping[] serializedTagMappings = new SerializedTagMapping[mappings.Count];
        for (int i = 0; i < serializedTagMappings.Length; i++)
            serializedTagMappings[i] = new SerializedTagMapping
            {
                Mapping = mappings[i],
                TagCount = mappings[i].AbilityIds.Length + mappings[i].GrpIds.Length + mappings[i].TitleIds.Length
            };

        return ExportMetaDataTagsToString(new SerializedTagMappings
        {
            Mappings = serializedTagMappings,
            TotalCount = serializedTagMappings.Length
        },
            locProvider, cardDataProvider, abilityDataProvider);
    }

    static string ExportMetaDataTagsToString(SerializedTagMappings metaDataTags, IGreLocProvider greLocProvider, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityProvider)
    {
        // Null providers are replaced with their Default objects, so the lookups below need no
        // null checks.
        greLocProvider ??= NullGreLocManager.Default;
        cardDataProvider ??= NullCardDataProvider.Default;
        abilityProvider ??= NullAbilityDataProvider.Default;
        
        StringBuilder stringBuilder = new StringBuilder();
        // The writer writes straight into stringBuilder, so the result is read from the builder at
        // the end.
        JsonTextWriter jsonTextWriter = new JsonTextWriter(new StringWriter(stringBuilder))
        {
            Formatting = Formatting.Indented
        };
        jsonTextWriter.WriteStartObject();
        jsonTextWriter.WritePropertyName("Mappings");
        jsonTextWriter.WriteStartArray();
        foreach (SerializedTagMapping mapping in metaDataTags.Mappings)
        {
            jsonTextWriter.WriteStartObject();
            jsonTextWriter.WritePropertyName("Mapping");
            jsonTextWriter.WriteStartObject();
            jsonTextWriter.WritePropertyName("TagName");
            jsonTextWriter.WriteValue(mapping.Mapping.TagName);
            jsonTextWriter.WritePropertyName("AbilityIds");
            jsonTextWriter.WriteStartArray();
            foreach (uint id in mapping.Mapping.AbilityIds)
            {
                jsonTextWriter.WriteValue(id);
                // An ability id is commented with its record's TextId, a GrpId with its card's
                // TitleId, and a title id with itself.
                AbilityPrintingRecord abilityRecordById = abilityProvider.GetAbilityRecordById(id);
                WriteComment(jsonTextWriter, greLocProvider, abilityRecordById.TextId, false);
            }

            jsonTextWriter.WriteEndArray();
            jsonTextWriter.WritePropertyName("GrpIds");
            jsonTextWriter.WriteStartArray();
            foreach (uint id in mapping.Mapping.GrpIds)
            {
                jsonTextWriter.WriteValue(id);
                CardPrintingRecord cardRecordById = cardDataProvider.GetCardRecordById(id);
                WriteComment(jsonTextWriter, greLocProvider, cardRecordById.TitleId, false);
            }

            jsonTextWriter.WriteEndArray();
            jsonTextWriter.WritePropertyName("TitleIds");
            jsonTextWriter.WriteStartArray();
            foreach (uint id in mapping.Mapping.TitleIds)
            {
                jsonTextWriter.WriteValue(id);
                WriteComment(jsonTextWriter, greLocProvider, id, false);
            }

            jsonTextWriter.WriteEndArray();
            jsonTextWriter.WriteEndObject();
            jsonTextWriter.WritePropertyName("TagCount");
            jsonTextWriter.WriteValue(mapping.TagCount);
            jsonTextWriter.WriteEndObject();
        }

        jsonTextWriter.WriteEndArray();
        jsonTextWriter.WritePropertyName("TotalCount");
        jsonTextWriter.WriteValue(metaDataTags.TotalCount);
        jsonTextWriter.WriteEndObject();
        return stringBuilder.ToString();
    }
    
    static void WriteComment(JsonTextWriter jsonTextWriter, IGreLocProvider greLocProvider, uint locId, bool format = false)
    {
        // When no cleaned text is found, the id is written without a comment.
        if (!CardLocCleaner.TryGetCleanLocalizedText(greLocProvider, locId, out var text, true))
            return;

        // With Formatting.None the comment gets no line break or indent before it, so it stays on
        // the same line as the id just written. Indented formatting is then restored for the next
        // token.
        if (!format) jsonTextWriter.Formatting = Formatting.None;
        jsonTextWriter.WriteComment(text);
        jsonTextWriter.Formatting = Formatting.Indented;
    }
}

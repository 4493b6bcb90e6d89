/*
 * Converts the polling DTOs from the external service into the app's poll models, with one
 * overloaded MapFrom per DTO type. Each mapper builds its children by passing MapFrom to Select,
 * and the compiler picks the overload from the element type. A poll form is therefore mapped
 * top-down: details to schema, sections, questions, fields and validation, plus dependencies,
 * dictionaries and answer sets. The methods keep no state and can be called in any order.
 */
using CalvoTro.coreTest.MS.Pollings.Dto;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Polls;

namespace MobilnyStudent.ApiPa.Mappings;

public static class PollsMapper
{
    /// <summary>
    /// The wrapper and its Semester both take dto.Id. Polls is a lazy Select, so Poll objects are
    /// rebuilt on every enumeration.
    /// </summary>
    public static SemesterPolls MapFrom(MsPollingsSemesterDto dto)
    {
        return new SemesterPolls
        {
            Id = dto.Id,
            Semester = new Semester
            {
                Id = dto.Id,
                Name = dto.Name,
                Number = dto.Number
            },
            Polls = dto.Pollings.Select(MapFrom)
        };
    }

    public static Poll MapFrom(MsPollingDataDto dto)
    {
        return new Poll
        {
            Id = dto.Id,
            Name = dto.Name,
            Editable = dto.Editable,
            Mandatory = dto.VerifyViewsCount,
            Views = dto.Views,
            MaxViews = dto.ViewsMax,
            ExpirationDate = dto.ExpiryDate,
            CanChooseLecturers = dto.CanChooseLecturer
        };
    }

    /// <summary>
    /// State and ViewType are passed on as their numeric enum values, so renumbering either source
    /// enum changes what clients receive. Dictionaries is built inline and keyed by dictionary Id;
    /// two dictionaries with the same Id make ToDictionary throw ArgumentException.
    /// </summary>
    public static PollForm MapFrom(MsPollingDetailsDto dto)
    {
        return new PollForm
        {
            Id = dto.Id,
            Name = dto.Name,
            State = (int)dto.State,
            DisplayType = (int)dto.ViewType,
            Schema = MapFrom(dto.Scheme),
            Dependencies = MapFrom(dto.Dependiences),
            Dictionaries = dto.Dictionaries.Dictionaries.ToDictionary(x => x.Id, x => x.Items.Select(MapFrom).ToList()),
            AnswerSets = dto.Answers.Sets.Select(MapFrom).ToList()
        };
    }

    /// <summary>
    /// Image prefers the raw bytes in Picture.ImageBytes and decodes the Base64 text in
    /// Picture.Picture only when those bytes are null; malformed text throws FormatException.
    /// </summary>
    public static PollAnswerSet MapFrom(MsAnswerSetDto dto)
    {
        return new PollAnswerSet
        {
            Id = dto.Id,
            CanChooseLecturer = dto.CanChooseLecturer,
            Name = dto.Name,
            Image = dto.Picture?.ImageBytes ?? Convert.FromBase64String(dto.Picture?.Picture ?? string.Empty),
            ImageVisible = dto.PictureVisible,
            LecturerId = dto.LecturerId,
            MustChooseLecturer = dto.MustChooseLecturer,
            Answers = dto.Answers.Select(MapFrom).ToList()
        };
    }

    public static PollAnswer MapFrom(MsAnswerDto dto)
    {
        return new PollAnswer
        {
            Id = dto.Id,
            KeyId = dto.KeyId,
            Value = dto.Value,
            FieldId = dto.FieldId,
            RowNumber = dto.RowNumber
        };
    }

    /// <summary>
    /// Yields a map with exactly one entry: this dictionary's Id pointing to its mapped items,
    /// copied into a list by ToList.
    /// </summary>
    public static IDictionary<int, IList<PollDictionaryItem>> MapFrom(MsDictionaryDto dto)
    {
        return new Dictionary<int, IList<PollDictionaryItem>>
        {
            { dto.Id, dto.Items.Select(MapFrom).ToList() }
        };
    }

    public static PollDictionaryItem MapFrom(MsDictionaryItemDto dto)
    {
        return new PollDictionaryItem
        {
            Id = dto.Id,
            Name = dto.Name
        };
    }

    public static PollDependencies MapFrom(MsDependentDataDto dto)
    {
        return new PollDependencies
        {
            Sections = MapFrom(dto.Sections),
            Questions = MapFrom(dto.Questions),
            Fields = MapFrom(dto.Fields)
        };
    }

    /// <summary>
    /// Keeps every key of the source and replaces each dependency list with a newly mapped List; an
    /// empty source gives an empty map.
    /// </summary>
    public static Dictionary<int, List<PollDependency>> MapFrom(Dictionary<int, IList<MsDependenceDto>> dto)
    {
        return dto.ToDictionary(x => x.Key, x => x.Value.Select(MapFrom).ToList());
    }

    public static PollDependency MapFrom(MsDependenceDto dto)
    {
        return new PollDependency
        {
            Id = dto.Id,
            Type = (int)dto.DependencyType,
            Action = dto.Action,
            KeyId = dto.KeyId
        };
    }

    public static PollSchema MapFrom(MsSchemeDataDto dto)
    {
        return new PollSchema
        {
            Introduction = dto.Introduction,
            Sections = dto.Sections.Select(MapFrom).ToList()
        };
    }

    /// <summary>
    /// Questions is a lazy Select, like Fields and DictionaryItems below, so nested objects are
    /// recreated each time the result is enumerated.
    /// </summary>
    public static PollSection MapFrom(MsSectionDto dto)
    {
        return new PollSection
        {
            Id = dto.Id,
            Name = dto.Name,
            Number = dto.Number,
            Group = dto.Group,
            Required = dto.Required,
            NamePartTwo = dto.NameTwo,
            Questions = dto.Questions.Select(MapFrom)
        };
    }

    public static PollQuestion MapFrom(MsQuestionDto dto)
    {
        return new PollQuestion
        {
            Id = dto.Id,
            Name = dto.Name,
            Number = dto.Number,
            Type = (int)dto.Type,
            Page = dto.Page,
            RowCount = dto.RowCount,
            Fields = dto.Fields.Select(MapFrom)
        };
    }

    /// <summary>
    /// Validation is always mapped through its own overload, which reads dto.Validation's members,
    /// so a field must arrive with a non-null Validation.
    /// </summary>
    public static PollField MapFrom(MsFieldDto dto)
    {
        return new PollField
        {
            Id = dto.Id,
            Name = dto.Name,
            Required = dto.Required,
            Type = (int)dto.ControlType,
            Hint = dto.Hint,
            Position = dto.Number,
            ColumnType = dto.ColumnType is { } fieldColumnType ? (int)fieldColumnType : null,
            DataType = (int)dto.DataType,
            DictionaryId = dto.DictionaryId,
            DictionaryItems = dto.DictionaryItems.Select(MapFrom),
            Validation = MapFrom(dto.Validation)
        };
    }

    public static PollFieldValidation MapFrom(MsFieldValidationDto dto)
    {
        return new PollFieldValidation
        {
            Length = dto.Length,
            CountMax = dto.CountMax,
            CountMin = dto.CountMin,
            ValueMax = dto.ValueMax,
            ValueMin = dto.ValueMin,
            CountMaxColumn = dto.CountMaxColumn,
            CountMinColumn = dto.CountMinColumn
        };
    }

    public static PollFieldDictionaryItem MapFrom(MsFieldItemDto dto)
    {
        return new PollFieldDictionaryItem
        {
            Id = dto.Id,
            Editable = dto.Editable,
            SelectionKeyId = dto.SelectionKeyId
        };
    }

    /// <summary>
    /// Image uses ImageBytes when present and otherwise decodes the Base64 Picture text; it is null
    /// only when the lecturer has no Picture at all.
    /// </summary>
    public static PollLecturer MapFrom(CalvoTro.coreTest.MS.Lecturer.Dto.MsFoundLecturerDto dto)
    {
        return new PollLecturer
        {
            Id = dto.Id,
            Name = dto.Name,
            Surname = dto.Surname,
            Image = dto.Picture?.ImageBytes ?? (dto.Picture != null ? Convert.FromBase64String(dto.Picture.Picture) : null),
            Position = dto.Position,
            Degree = dto.Degree
        };
    }
}

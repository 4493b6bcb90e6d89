namespace CalvoTro.coreTest.Dto
{
    /// <summary>
    /// Semester with a Number, plus Name from TaldanoItemDto.
    /// </summary>
    public class SemesterBaseDto : TaldanoItemDto
    {
        public int Number { get; set; }
    }
}

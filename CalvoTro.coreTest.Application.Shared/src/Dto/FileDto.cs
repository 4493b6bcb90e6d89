/*
 * Describes a file by name and type, plus a token that is made when the object is built.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Dto
{
    public class FileDto
    {
        [Required]
        public string FileName { get; set; }

        [Required]
        public string FileType { get; set; }

        [Required]
        public string FileToken { get; set; }

        public FileDto() { }

        public FileDto(string fileName, string fileType)
        {
            FileName = fileName;
            FileType = fileType;
            // Format "N" gives 32 hex digits with no hyphens, so each object built through this
            // constructor gets a new token. The parameterless constructor leaves the token null.
            FileToken = Guid.NewGuid().ToString("N");
        }
    }
}

/*
 * Describes a project placed in a country, city and category, each held as a code with a matching
 * navigation. It also holds the project's documents and its audit value.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class Project : IAudit
    {
        public int ProjectCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsActive { get; set; }
        public int CountryCode { get; set; }
        public int CityCode { get; set; }
        /// <summary>
        /// CategoryCode is an int, not an int?, so every project row carries a category value.
        /// </summary>
        public int CategoryCode { get; set; }

        public virtual Country Country { get; set; }
        public virtual City City { get; set; }
        public virtual Category Category { get; set; }
        public virtual ICollection<ProjectDocument> ProjectDocuments { get; set; }
        public virtual CreateModify Audit { get; set; }
    }
}

/*
 * Describes a country by key and names only, and lists the categories, cities, projects and
 * project documents that point to it through CountryCode.
 */
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class Country
    {
        public int CountryCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public virtual ICollection<Entities.Category> Categories { get; set; }

        public virtual ICollection<Entities.City> Cities { get; set; }

        public virtual ICollection<Entities.Project> Projects { get; set; }

        public virtual ICollection<ProjectDocument> ProjectDocuments { get; set; }
    }
}

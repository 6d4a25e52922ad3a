/*
 * Describes a city that belongs to one country through CountryCode, and lists the categories,
 * projects and project documents that point to it.
 */
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class City
    {
        public int CityCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public int CountryCode { get; set; }


        public virtual ICollection<Category> Categories { get; set; }

        public virtual ICollection<Project> Projects { get; set; }

        public virtual Entities.Country Country { get; set; }

        public virtual ICollection<ProjectDocument> ProjectDocuments { get; set; }
    }
}

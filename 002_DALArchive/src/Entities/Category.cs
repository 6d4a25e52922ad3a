/*
 * Describes a category placed in one country and one city, with the projects and project documents
 * under it. It meets IAudit through the Audit property.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class Category : IAudit
	{
        
        public int CategoryCode { get; set; }        
        public string SerialNo { get; set; }        
        public string Name { get; set; }        
        public string Arabic_Name { get; set; }       
        public bool IsActive { get; set; }
        /// <summary>
        /// CountryCode and CityCode are the foreign key values behind CountryNavigation and
        /// CityNavigation. Both are non-nullable, so every category carries a value for each.
        /// </summary>
        public int CountryCode { get; set; }
        public int CityCode { get; set; }

        public virtual Country CountryNavigation { get; set; }
        public virtual City CityNavigation { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<Entities.Project> Projects { get; set; }
        public virtual ICollection<Entities.ProjectDocument> ProjectDocuments { get; set; }
    }
}

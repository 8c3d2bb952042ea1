/*
 * Describes a document or certification with English and Arabic names, an expiry duration in years
 * and in months, and an MDT timestamp; it has no audit data.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class LocalDocumentAndCertification
    {
        public int? DocCode {  get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public double ExpireDurationByYears { get; set; }
        public double ExpireDurationByMonths { get; set; }
        public DateTime MDT { get; set; }
    }
}

/*
 * Holds one animation name as an XML record; the empty constructor lets XmlSerializer create
 * instances when reading.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace AnimationCategories
{
    [XmlType("CategoryAnimation")]
    public class CategoryAnimation
    {
        [XmlElement("Name")]
        public string Name;

        public CategoryAnimation() { }

        public CategoryAnimation(string name)
        {
            Name = name;
        }

   
       
    }
}

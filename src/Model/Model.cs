using System;
using System.Collections.Generic;

namespace Amethyst.Model
{
    /// <summary> Stado. </summary>
    public class Herd
    {
        public int Id { get; set; }
        public string Number { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }

    /// <summary> Zwierze, z jego stadem. </summary>
    public class Animal
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public Herd Herd { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }

    /// <summary> Cecha oceniana u zwierzecia. </summary>
    public class Attribute
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary> Ocena zwierzecia: wynik dla kazdej cechy i czy zostala wyslana. </summary>
    public class Evaluation
    {
        public int Id { get; set; }
        public Animal Animal { get; set; }
        public DateTime Date { get; set; }
        public Dictionary<Attribute, int> Scores { get; set; }
        public bool Sent { get; set; }

        public override string ToString()
        {
            return Animal.Number + " " + Date.ToString("yyyy-MM-dd HH:mm");
        }
    }

    public class Breed
    {
        public int Id { get; set; }
    }

    public class AttributeCategory
    {
        public int Id { get; set; }
    }

    /// <summary> Obraz cechy; przesylany przez usluge, nieuzywany w programie. </summary>
    public class Image
    {
    }
}

// Stand-in for the drawing program's core: the molecule model (atoms, bonds, reaction components, graphics children).
using System.Collections.Generic;
using System.Linq;

namespace CALSARIX.Draw.Chemistry
{
    public class Atom
    {
        public string Symbol = "C";
        public double X, Y;
        public int Charge;
    }

    public class Bond
    {
        /// <summary>0-based atom indices.</summary>
        public int Atom1, Atom2;
        /// <summary>1 to 3, or 4 for aromatic.</summary>
        public int Order = 1;
    }

    /// <summary>A molecule, or a reaction when it has reactants or products.</summary>
    public class Molecule
    {
        public string Name = "";
        public List<Atom> Atoms = new List<Atom>();
        public List<Bond> Bonds = new List<Bond>();
        public List<Molecule> Reactants = new List<Molecule>();
        public List<Molecule> Products = new List<Molecule>();
        public List<object> Children = new List<object>();

        public bool IsReaction => Reactants.Count + Products.Count > 0;
        public bool IsEmpty => Atoms.Count == 0 && !IsReaction;

        public void AddChild(object child) => Children.Add(child);

        public void Append(Molecule other)
        {
            int offset = Atoms.Count;
            Atoms.AddRange(other.Atoms);
            Bonds.AddRange(other.Bonds.Select(b => new Bond { Atom1 = b.Atom1 + offset, Atom2 = b.Atom2 + offset, Order = b.Order }));
            Reactants.AddRange(other.Reactants);
            Products.AddRange(other.Products);
            Children.AddRange(other.Children);
        }
    }
}

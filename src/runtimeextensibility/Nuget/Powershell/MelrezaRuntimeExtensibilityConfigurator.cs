using Melreza.WebStore.Extensibility.Common;
using System;
using System.Linq;

namespace Melreza.WebStore.Runtime.Extensibility.Nuget.Powershell
{
    /// <summary>
    /// Classe gérant la configuration des références du projet.
    /// </summary>
    public class MelrezaRuntimeExtensibilityConfigurator
    {
        /// <summary>
        /// Constructeur du configurateur
        /// </summary>
        /// <param name="project">Projet sur lequel on travaille</param>
        public MelrezaRuntimeExtensibilityConfigurator(EnvDTE.Project project)
        {
            // The cast gives null when the project's automation object is not a VSProject, and the
            // constructor then leaves the project unchanged.
            VSLangProj.VSProject vsproj = project.Object as VSLangProj.VSProject;
            if (vsproj != null)
            {
                var referencesList = MelrezaReferences.AllReferences;
                // Parcours des références pour passer par défaut le flag <copy local> à false.
                foreach (VSLangProj.Reference reference in vsproj.References)
                {
                    // Names are matched ignoring case, and references not in
                    // MelrezaReferences.AllReferences keep their current CopyLocal setting.
                    if (referencesList.Any(o => o.ReferenceName.Equals(reference.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        reference.CopyLocal = false;
                    }
                }

            }
        }
    }
}

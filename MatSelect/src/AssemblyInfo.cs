[assembly: System.Reflection.AssemblyVersionAttribute("1.2.0.0")]

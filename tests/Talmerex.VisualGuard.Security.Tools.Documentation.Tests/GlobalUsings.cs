// The usings the net10 test projects get implicitly (the shared file repository helper relies on them).
global using System;
global using System.Collections.Generic;
global using System.IO;
global using System.Linq;

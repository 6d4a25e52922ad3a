// Stand-in for the maker's SharedKernel.BLL storage classes. LocalStorageManagement keeps real
// files under the given path; AzureStorageManagement stands in for cloud storage, which cannot be
// had here, and keeps its files in a local folder.
using System.IO;
using System.Threading.Tasks;

namespace SharedKernel.BLL
{
    public class LocalStorageManagement
    {
        private readonly string _directory;

        public LocalStorageManagement() : this("")
        {
        }

        public LocalStorageManagement(string directory)
        {
            _directory = directory;
        }

        private string FolderPath(string appPath, string folder) => Path.Combine(appPath, _directory, folder);

        public void CreateFolder(string appPath, string folder) => Directory.CreateDirectory(FolderPath(appPath, folder));

        public void CreateFile(string appPath, string folder, string fileName, Stream content)
        {
            CreateFolder(appPath, folder);
            using var file = File.Create(Path.Combine(FolderPath(appPath, folder), fileName));
            content.CopyTo(file);
        }

        public byte[] ReadFile(string appPath, string folder, string fileName)
            => File.ReadAllBytes(Path.Combine(FolderPath(appPath, folder), fileName));

        public void DeleteFile(string appPath, string folder, string fileName)
        {
            var path = Path.Combine(FolderPath(appPath, folder), fileName ?? "");
            if (File.Exists(path)) File.Delete(path);
        }

        public void SaveFile(string destinationPath, byte[] content, string fileName)
        {
            Directory.CreateDirectory(destinationPath);
            File.WriteAllBytes(Path.Combine(destinationPath, fileName), content);
        }
    }

    public enum AzureServicePlanEnum
    {
        S1,
    }

    /// <summary>Plain stand-in: a folder per client and branch under the temp folder.</summary>
    public class AzureStorageManagement
    {
        private readonly LocalStorageManagement _local;
        private readonly string _root;

        public AzureStorageManagement(AzureServicePlanEnum plan, string directory, int clientCode, int branchId, int employeeCode = 0)
        {
            _root = Path.Combine(Path.GetTempPath(), "AzureStorageStandIn", clientCode.ToString(), branchId.ToString());
            _local = new LocalStorageManagement(directory);
        }

        public Task CreateFolder(string folder)
        {
            _local.CreateFolder(_root, folder);
            return Task.CompletedTask;
        }

        public Task CreateFile(string folder, string fileName, Stream content)
        {
            _local.CreateFile(_root, folder, fileName, content);
            return Task.CompletedTask;
        }

        public Task<byte[]> ReadFile(string folder, string fileName) => Task.FromResult(_local.ReadFile(_root, folder, fileName));

        public Task DeleteFile(string folder, string fileName)
        {
            _local.DeleteFile(_root, folder, fileName);
            return Task.CompletedTask;
        }
    }
}

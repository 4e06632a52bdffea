// Stand-in for the VacuumShaders Terrain To Mesh asset package: used, nothing called.
namespace VacuumShaders.TerrainToMesh {
}

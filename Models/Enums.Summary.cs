/*
 * Shape, particle and pixel enums; Data.Load casts file numbers into the first two.
 */
namespace AlraRio.Models;

